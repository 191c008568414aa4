/*
 * Holds user settings as a list of fixed input names, each with four per-user flags, and writes
 * them out as XML. clsFile owns one clsUsersFile instance: save_file_setting clears its list, and
 * save_to_file serializes the whole object to a file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;


namespace CommonLib
{
    [XmlRoot("Users_Settings_File")]
    public class clsUsersFile
    {
        public string SW_Version;

        public struct Input_Info
        {
            public string FixedName;
            public bool User1;
            public bool User2;
            public bool User3;
            public bool User4;

            
        }
                
        public List<Input_Info> InputFixName = new List<Input_Info>();
    }

    public class clsFile
    {
        public clsUsersFile UsersFile = new clsUsersFile();
    
        public void save_file_setting()
        {
            UsersFile.InputFixName = new List<clsUsersFile.Input_Info>();
        }

        /// <summary>
        /// Any exception while opening the file or serializing is caught and reported only as a
        /// false return, so callers must check the result.
        /// </summary>
        public bool save_to_file(string filename)
        {
            try
            {
                StreamWriter MyWriter = new StreamWriter(filename);
                XmlSerializer x = new XmlSerializer(typeof(clsUsersFile));
                x.Serialize(MyWriter, UsersFile);
                MyWriter.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        
    }
}
