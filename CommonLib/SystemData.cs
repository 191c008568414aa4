/*
 * Plain data classes for a slot-and-card configuration. SystemData nests the card type, alias
 * list, serial baud rate and numbered slots with their inputs and outputs. The flat classes below
 * hold per-user input names, output names and output-to-input links, grouped by clsAll_in_file.
 * TreeNode keeps parent and child lists in step through its Parent setter.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CommonLib
{
    public class SystemData
    {
        /// <summary>
        /// Input and output counts start at zero until a caller sets them.
        /// </summary>
        public class Card_Type
        {
            public string CardType;
            public int InputNumber = 0;
            public int OutputNumber = 0;

            public Card_Type() { }
        }

        public class Aliases
        {
            public const string FullName = "Aliases";
            public List<string> Aliases_Name = new List<string>();

            public Aliases() { }
        }

        /// <summary>
        /// Inside SystemData, the name System resolves to this nested class rather than the
        /// namespace, so framework types there need global::System to be reached.
        /// </summary>
        public class System
        {
            public const string FullName = "System";

            public System() { }

            public class Comms
            {
                public Comms() { }

                public class RS232
                {
                    /// <summary>
                    /// Serial speed in baud, 57600 unless changed.
                    /// </summary>
                    public int Baudrate = 57600;

                    public RS232() { }
                }
            }
        }

        /// <summary>
        /// This nested class is SystemData.slots, separate from the top-level CommonLib.slots
        /// further down.
        /// </summary>
        public class slots
        {
            public const string FullName = "Slots";

            public List<Slot> slot_list = new List<Slot>();

            public slots() { }


            public class Slot
            {
                private int _index = 0;

                private string _Card_Name; 
                /// <summary>
                /// Only code inside Slot can set this.
                /// </summary>
                public string Card_Name 
                { get { return _Card_Name; }
                  private set { _Card_Name = value; }
                }
                
                public string Fullname { get { return _FullName; } private set { _FullName = value; } }
                private string _FullName = "Slot";
                private Card_Type card_config = new Card_Type();

                public Slot(int index)
                {
                    _index = index;
                    // The index is appended to the base name, so Slot(3) gives Fullname "Slot3".
                    _FullName = _FullName + index.ToString();
                }

                public class Input
                {
                    public string FullName = "";
                    public string ShortName = "";
                    public string UserName;

                    public Input(int index)
                    {
                        // Input(2) yields FullName "Input2" and ShortName "In2", while UserName
                        // stays null.
                        FullName = "Input" + index.ToString();
                        ShortName = "In" + index.ToString();
                    }
                }

                public class Output
                {
                    public string FullName = "";
                    public string ShortName = "";
                    public string UserName;

                    public Output(int index)
                    {
                        // Output(5) yields FullName "Output5" and ShortName "Out5".
                        FullName = "Output" + index.ToString();
                        ShortName = "Out" + index.ToString();
                    }
                }

                /// <summary>
                /// Both lists start empty because the Slot constructor does not fill them.
                /// </summary>
                public List<Input> input_list = new List<Input>();
                public List<Output> output_list = new List<Output>();
            }
        }
    }

    public class Layout
    {
        public string name;

        public Layout() { }
    }

    //Generic Tree Node Class
    public class TreeNode<T>
    {
        private TreeNode<T> _Parent;
        private TreeNodeList<T> _Children = new TreeNodeList<T>();
        private T _Value;

        public TreeNode<T> Parent
        {
            get { return _Parent; }
            set
            {
                // Reassigning the current parent returns early, so the node is not removed and
                // re-added.
                if (value == _Parent)
                    return;

                // The node is first detached from its old parent's children, so it is never listed
                // under two parents.
                if (_Parent != null)
                    _Parent.Children.Remove(this);

                // Contains guards against a duplicate entry. Setting null only detaches the node
                // and leaves it as a root.
                if (value != null && !value.Children.Contains(this))
                    value.Children.Add(this);

                 _Parent = value;
            }
        }

        public TreeNode<T> Root
        {
            get
            {
                TreeNode<T> Current = this;
                // Walks up through Parent links. For C under B under A, Root of C returns A, and a
                // node with no parent returns itself.
                while (Current.Parent != null)
                    Current = Current.Parent;
                return Current;
            }
        }

        /// <summary>
        /// The list is created with the node; the setter is private, so only the Parent setter
        /// changes what it holds.
        /// </summary>
        public TreeNodeList<T> Children
        { 
            get { return _Children; }
            private set { _Children = value; }
        }

        public T Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }

    /// <summary>
    /// The children of a TreeNode.
    /// </summary>
    public class TreeNodeList<T> : List<TreeNode<T>>
    {
    }

    public class slots
    {
        /// <summary>
        /// Defaults describe an empty slot: index 0, no card type, zero inputs and outputs, and bOK
        /// false.
        /// </summary>
        public int index = 0;
        public string SlotName = "";
        public string CardType = "";
        public int input_num = 0;
        public int output_num = 0;
        public bool bOK = false;
        
        private List<Input_Info> input_list = new List<Input_Info>();
        private List<Output> output_list = new List<Output>();
    }

    public class File_Check_info
    {
        /// <summary>
        /// Eight bytes, all zero until filled.
        /// </summary>
        public byte[] check_bytes = new byte[8];
    }

    public class Input_Info
    {
        public string FixedName;
        public bool User1;
        public bool User2;
        public bool User3;
        public bool User4;
    }

    public class Output
    {
        public string OutputName;
        public string LinkedInputName;
    }

    public class user_in_file
    {
        public string User_Name;
        public List<string> InputName = new List<string>();
        public List<string> OutputName = new List<string>();
        /// <summary>
        /// Each entry pairs an output name with the name of the input linked to it.
        /// </summary>
        public List<Output> Linked = new List<Output>();
    }

    public class clsAll_in_file
    {
        /// <summary>
        /// One entry per user's saved names and links.
        /// </summary>
        public List<user_in_file> UserConfig = new List<user_in_file>();
    }
}
