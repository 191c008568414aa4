using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// Edits one output. Form_index must be set before the form is shown. Load only starts timer1;
    /// the fields are filled 300 ms later. OK queues commands only for settings that changed and
    /// then starts the queue.
    /// </summary>
    public class frmOutputSetting : Form
    {
        private int Form_idx = 0;
        /// <summary>
        /// bStart stays false until Init_form finishes. While it is false, the change handlers
        /// ignore the events raised by filling the controls.
        /// </summary>
        private bool bChanged = false, bAspectChange = false , bHDCP_DownChange = false , bStart=false, bSDICard = false, bNonScalingCard = false;
        public bool bCancel = false;

        /// <summary>
        /// _bBlack holds the black state as loaded, so the Black command is sent only when it is
        /// toggled.
        /// </summary>
        bool bAnalogTypeChange = false, bFastSwitch = false, _bBlack=false;
        bool bGenlock = false;
        private bool bDisplayTypeChanged = false;
        /// <summary>
        /// The genlock source text as loaded, compared on OK.
        /// </summary>
        private string locksrc;

        private IContainer components = null;

        private Label label4;
        
        private ComboBox combInput;
        private Button btnOK;
        private TextBox txtOut_insideSlot_index;
        private TextBox txtSlot_index;
        private TextBox txtFixName;
        private Label label2;
        private Label label1;
        private Label label3;
        private TextBox txtName;
        private Label label5;
        private Button btnCancel;
        private TextBox txtRes;
        private Label lblMRes;
        private Button btnEditRes;
        private Label label13;
        private ComboBox combAspect;
        private Label label11;
        private ComboBox combGenlockSrc;
        private CheckBox chkGenlock;
        private CheckBox chkHDCP;
        private Label lblHDCPDownstream;
        private ComboBox combAudioSrc;
        private Label label8;
       
        private string[] strAspectRatio = { "4:3", "5:3", "5:4", "16:9", "16:10" };
        private string[] SDIAspectRatio = { "4:3" , "16:9"};
        private string[] AnalogType = { "RGBHV", "RGBS", "RGsB", "YUV" };
        
        /// <summary>
        /// Used instead of AnalogType when the output resolution contains "pal". The next list is
        /// used for "ntsc".
        /// </summary>
        private string[] AnalogType_PAL = { "PAL", "PAL-N", "NTSC-4.43", "SECAM"};
        private string[] AnalogType_NTSC = { "NTSC-M", "NTSC-J", "PAL-60", "PAL-M", };

        private string[] strAudio = {"Off" ,"AFV" ,"BreakAway" };
        private Scaler cur_scaler;

        private Timer timer1;
        private ComboBox combHDCPDownstream;
        private Label label9;
        string AliasName;
        private TextBox txtHDMIFound;
        private Label lblHDMI;
        /// <summary>
        /// Shared by the slot_index and output_inSlot_index getters.
        /// </summary>
        private int ret;
        private Label lblCardType;
        private Button btnAudio;
        private Label label12;
        private ComboBox combDisplayType;
        private Label label6;
        private CheckBox chkResLocked;
        private Label lblAnalogType;
        private ComboBox combAnalogType;
        private CheckBox chkBlack;
        private Timer timerResUpdate;
        private Label lblWaiting;
        private CheckBox chkDolby;
        private CheckBox chkRawMatrixSwitch;
        private GroupBox groupBox1;
        private TextBox txtBlueGamma;
        private TextBox txtGreenGamma;
        private TextBox txtRedGamma;
        private Label label14;
        private Label label10;
        private Label label7;
        private bool bGammaChanged = false;

        public frmOutputSetting(Scaler s)
        {
            InitializeComponent();

            string[] hdcpDownstreamModes = { "HoldOn", "KeepOff", "FollowSources" };
            string[] displayTypes = { "Monitor", "Projector", "Repeater", "Unknown" };
          
            cur_scaler = s;
            // "NULL" at index 0 shifts every input to index + 1; Init_form relies on this offset.
            combInput.Items.Add("NULL");
            combGenlockSrc.Items.Add("NULL");
            combDisplayType.Items.AddRange(displayTypes);
            if (s.Output_list.Count > 0)
            {
                // Input aliases are added only when the scaler has at least one output.
                foreach (ctlInput i in s.Input_list)
                {
                    {
                        combInput.Items.Add(i.Alias_name);
                        combGenlockSrc.Items.Add(i.Alias_name);                        
                    }
                }
            }
            combHDCPDownstream.Items.AddRange(hdcpDownstreamModes);
        }

        public string Fixed_name
        {
            get { return txtFixName.Text; }
            set { txtFixName.Text = value; }
        }

        public string source_name_Alias
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }
        public int Form_index
        {
            get { return Form_idx; }
            set { Form_idx = value; }
        }
        public int slot_index
        {
            get
            {
                // Text that does not parse, for example before UpdateOutput has filled the box,
                // gives 1.
                if (int.TryParse(txtSlot_index.Text, out ret))
                    return ret;
                else
                    return 1;               
            }
            set
            {
                txtSlot_index.Text = value.ToString();
            }
        }
        public int output_inSlot_index
        {
            get
            {
                if (int.TryParse(txtOut_insideSlot_index.Text, out ret))
                    return ret;

                else
                    return 1;                
            }
            set
            {
                txtOut_insideSlot_index.Text = value.ToString();
            }
        }

        public bool HDCPEnabled
        {
          
            get { return chkHDCP.Checked; }
            set { chkHDCP.Checked = value; }
        }

        public string AudioSource
        {
            get { return combAudioSrc.Text; }
            set {combAudioSrc.Text =  value; }
        }
       
        public bool GenLockEnabled
        {
            get { return chkGenlock.Checked; }
            set { chkGenlock.Checked = value; }
        }
          
        public string GenLockSource
        {
            get { return combGenlockSrc.Text; }
            set {combGenlockSrc.Text = value; }
        }

        public string AspectRatio
        {
            get { return combAspect.Text; }
            set { combAspect.Text = value; }

        }

        public string HDCP_Downstream
        {
            get { return combHDCPDownstream.Text; }
            set { combHDCPDownstream.Text = value; }
        }

        public string HDMIFound
        {
            get { return txtHDMIFound.Text; }
            set { txtHDMIFound.Text = value; }
        }

        public string Resolution
        {
            get { return txtRes.Text; }
            set { txtRes.Text = value; }
        }
        public string DisplayType
        {
            get { return combDisplayType.Text; }
            set { combDisplayType.Text = value; }
        }

        

        private void btnOK_Click(object sender, EventArgs e)
        {
            int idx;

            string cmd;

            // The lock flag is stored on the output only; no command is queued for it.
            if (chkResLocked.Checked == true)
            {
                cur_scaler.Output_list[Form_idx].bResLocked = true;
            }
            else
            {
                cur_scaler.Output_list[Form_idx].bResLocked = false;
            }

            cur_scaler.SendMsg(cur_scaler.Output_list[Form_idx].Fixed_Name);
            // AliasName is captured in Init_form, so only a changed name is sent.
            if (AliasName != txtName.Text.Trim())
            {
                cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].output_name + ".Alias=" + txtName.Text);
            }

            if (bAspectChange)
            {
                cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].output_name + ".AspectChoice=" + combAspect.Text);
            }

            if(bHDCP_DownChange)
            {
                cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].output_name + ".HDCP_Downstream=" + combHDCPDownstream.Text);
            }
            // Audio bars are sent as 4 when turned on from zero and as 0 when turned off. No
            // command is sent if the state is unchanged.
            if(chkDolby.Checked)
            {
                if (cur_scaler.Output_list[Form_idx].audioBars == 0 )
                    cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].Fixed_Name + ".AudioBars=4");

            }
            else
            {
                if (cur_scaler.Output_list[Form_idx].audioBars > 0)
                    cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].Fixed_Name + ".AudioBars=0");

            }
            // bChanged is set by a click or key in combInput, not by the selection itself. The
            // route goes out at once through SendNextCommand.
            if (bChanged)
            {
                if (combInput.Text == "NULL")
                {
                    // "NULL" clears both indices to -1 and sends "NULL>" to the output.
                    cur_scaler.Output_list[Form_idx].connected_to_input_idx = cur_scaler.Output_list[Form_idx].preview_to_input_idx = -1;
                    cur_scaler.Output_list[Form_idx].bTaken = true;
                    cur_scaler.Add_Sending_Command(combInput.Text + ">" + cur_scaler.Output_list[Form_idx].Fixed_Name);
                    cur_scaler.SendNextCommand();
                }
                else
                {

                    // Inputs are matched by alias. With duplicate aliases, every match queues a
                    // route and the last one sets the indices.
                    for (idx = 0; idx < cur_scaler.Input_list.Count; idx++)
                    {
                        if (cur_scaler.Input_list[idx].Alias_name == combInput.Text)
                        {
                            cur_scaler.Output_list[Form_idx].connected_to_input_idx = cur_scaler.Output_list[Form_idx].preview_to_input_idx = idx;
                            cur_scaler.Output_list[Form_idx].bTaken = true;
                            cur_scaler.Add_Sending_Command(combInput.Text + ">" + cur_scaler.Output_list[Form_idx].output_name);
                            cur_scaler.SendNextCommand();
                        }
                    }
                }

            }


            // The fixed name of the chosen alias is compared with the source read at load. "NULL"
            // or an unknown alias gives "".
            if (locksrc != FindFixName(combGenlockSrc.Text))
            {
                cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".GenLockSource=" + combGenlockSrc.Text.Trim();
                cur_scaler.Add_Sending_Command(cmd);
            }
            // bGenlock holds the checkbox state as loaded.
            if(bGenlock != chkGenlock.Checked)
            {
                if (chkGenlock.Checked)
                {
                    cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".Genlock=Locked";
                    cur_scaler.Add_Sending_Command(cmd);
                }
                else
                {
                    cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".Genlock=Off";
                    cur_scaler.Add_Sending_Command(cmd);
                }
            }

            // All three gammas are sent together even if only one box changed.
            if (bGammaChanged)
            {
                cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".GammaRed=" + txtRedGamma.Text.Trim();
                cur_scaler.Add_Sending_Command(cmd);
                cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".GammaGreen=" + txtGreenGamma.Text.Trim();
                cur_scaler.Add_Sending_Command(cmd);
                cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".GammaBlue=" + txtBlueGamma.Text.Trim();
                cur_scaler.Add_Sending_Command(cmd);
            }

            // This flag is static. Init_form resets it each time the form opens.
            if(clsGlobal.bAudioSourceChanged)
            {
                SendAudioCmd();
            }

            if(bDisplayTypeChanged)
            {
                // "Unknown" in the list is sent to the device as "none".
                if (combDisplayType.Text == "Unknown")
                {
                    cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".DisplayType=none";
                }
                else
                {
                    cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".DisplayType=" + combDisplayType.Text;
                }
                    cur_scaler.Add_Sending_Command(cmd);
            }

            // Sent only when Black is toggled. On clearing it, SDI cards get Auto. Other cards
            // follow the analog type: YUV, then anything containing "RG" (RGBHV, RGBS, RGsB) gives
            // RGB, else Auto (the PAL and NTSC entries).
            if(_bBlack != chkBlack.Checked )
            {
                if( chkBlack.Checked == true)
                {
                    cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".ColourScale=Black";
                    cur_scaler.Add_Sending_Command(cmd);
                }
                else
                {
                    if (bSDICard)
                    {
                        cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".ColourScale=Auto";
                        cur_scaler.Add_Sending_Command(cmd);
                    }
                    else
                    {
                        if (combAnalogType.Text.Contains("YUV"))
                        {
                            cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".ColourScale=YUV";

                            cur_scaler.Add_Sending_Command(cmd);
                        }
                        else if (combAnalogType.Text.Contains("RG"))
                        {
                            cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".ColourScale=RGB";

                            cur_scaler.Add_Sending_Command(cmd);
                        }
                        else
                        {
                            cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".ColourScale=Auto";

                            cur_scaler.Add_Sending_Command(cmd);
                        }
                    }
                }
            }

            // Analog type and fast switch are queued last. A single SendNextCommand then starts
            // the whole queue.
            Update_Analog_Type();
            UpdateFastSwitch();
            cur_scaler.SendNextCommand();

            this.Close();

           
           

            
        }

        private void UpdateFastSwitch()
        {
            // bFastSwitch is the state as loaded, so a command is queued only on a change.
            if (bFastSwitch)
            {
                if (!chkRawMatrixSwitch.Checked)

                   cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].Fixed_Name + ".RawMatrixSwitch = Off");
            }
            else
            {
                if (chkRawMatrixSwitch.Checked)
                    cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].Fixed_Name + ".RawMatrixSwitch = On");
            }

        }

        private void Update_Analog_Type()
        {
            try {
                string Cmd;

                // Outputs whose analog type contains "CV+YC" never get an AnalogType command.
                if (!cur_scaler.Output_list[Form_idx].AnalogType.Contains("CV+YC"))
                {
                    // bAnalogTypeChange is set by clicking the combo. The colour scale follows the
                    // type unless Black is checked.
                    if (bAnalogTypeChange)
                    {
                        Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".AnalogType=" + combAnalogType.Text;
                        cur_scaler.Add_Sending_Command(Cmd);
                        if (combAnalogType.Text.Contains("YUV"))
                        {
                            if (!chkBlack.Checked)
                            {
                                Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".ColourScale=YUV";
                                cur_scaler.Add_Sending_Command(Cmd);
                            }
                        }
                        else if (combAnalogType.Text.Contains("RG"))
                        {
                            if (!chkBlack.Checked)
                            {
                                Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".ColourScale=RGB";
                                cur_scaler.Add_Sending_Command(Cmd);
                            }
                        }


                    }
                }

                
            }
            catch 
            {

            }
           
        }
       
        private void SendAudioCmd()
        {
            string Cmd = "";
            // The combo text is stored both as AudioSource and as Audio.
            cur_scaler.Output_list[Form_idx].AudioSource = combAudioSrc.Text;
            Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".Audio=" + combAudioSrc.Text;
            cur_scaler.Add_Sending_Command(Cmd);

            cur_scaler.Output_list[Form_idx].Audio = combAudioSrc.Text;

        }

        private string SendAudioCmd_1()
        {
            string Cmd = "";
            int src_idx = combAudioSrc.SelectedIndex;
            int i;

            if (src_idx > 1)
            {
                cur_scaler.Output_list[Form_idx].bAudioInd = true;
            }
            else
            {
                cur_scaler.Output_list[Form_idx].bAudioInd = false;
            }
            if (src_idx < 3)
            {
                cur_scaler.Output_list[Form_idx].AudioSource = combAudioSrc.Text;
                Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".Audio=" + combAudioSrc.Text;
                cur_scaler.Add_Sending_Command(Cmd);
            }
            if (src_idx > 2)
            {
                cur_scaler.Output_list[Form_idx].Audio_Input_src = FindFixName(combAudioSrc.Text);
                
                

                cur_scaler.Output_list[Form_idx].AudioSource_idx = src_idx - 2;
                Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".Audio=BreakAway";
                cur_scaler.Add_Sending_Command(Cmd);
                for (i = 0; i < 4; i++)
                {
                    Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".AudOut" + clsGlobal.strAudCh[i] + "=" + FindFixName(combAudioSrc.Text) + ".AudIn" + clsGlobal.strAudCh[i];
                    cur_scaler.Add_Sending_Command(Cmd);

                }

                if (cur_scaler.Output_list[Form_idx].AudioSource != "NULL" & cur_scaler.Output_list[Form_idx].AudioSource != "")
                {
                    Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".AudOutA=" + cur_scaler.Output_list[Form_idx].AudioSource;
                }
                              

            }
            return Cmd;
        }

        private void CheckAudioSource()
        {
            string Cmd = "";
            int i;
            int in_idx;
            string source;
            if (cur_scaler.Output_list[Form_idx].connected_to_input_idx >= 0) {
                in_idx = cur_scaler.Output_list[Form_idx].connected_to_input_idx;

                source = cur_scaler.Input_list[in_idx].Audio_Source;
                if (source == "Embedded")
                    return;
                foreach (ctlAudioIn a in cur_scaler.AudioInput_list)
                {
                    if (source == a.Audio_input_name)
                    {
                        source = a.Audio_in_fix_name;
                        break;
                    }

                }
                for (i = 0; i < 4; i++)
                {
                    Cmd = cur_scaler.Output_list[Form_idx].Fixed_Name + ".AudOut" + clsGlobal.strAudCh[i] + "=" + source;
                    cur_scaler.Add_Sending_Command(Cmd);
                }
                if (cur_scaler.Output_list[Form_idx].SlaveBy != "NULL")
                {
                    Cmd = cur_scaler.Output_list[Form_idx].SlaveBy + "=" + source;
                    cur_scaler.Add_Sending_Command(Cmd);
                }


            }







        }

        /// <summary>
        /// Returns the fixed name of the first input with this alias. Returns "" when none matches,
        /// including for "NULL".
        /// </summary>
        string FindFixName(string AliasName)
        {
            string str = "";

            foreach(ctlInput a in cur_scaler.Input_list)
            {
                if (a.Alias_name == AliasName)
                {
                    return a.Fixed_Name;
                }
            }
            return str;
        }

        /// <summary>
        /// Returns "" for an unknown alias; combGenlockSrc_SelectedIndexChanged treats that as an
        /// invalid source.
        /// </summary>
        string FindInputResolution(string AliasName)
        {
            string str = "";

            foreach (ctlInput a in cur_scaler.Input_list)
            {
                if (a.Alias_name == AliasName)
                {
                    return a.Measured_Resolution;
                }
            }
            return str;
        }
        /// <summary>
        /// Runs on every timer1 tick, so the list is rebuilt after a resolution edit. Matching is
        /// case sensitive and "ntsc" is tested before "pal". For PAL and NTSC the first entry is
        /// selected, not the stored type.
        /// </summary>
        private void Update_Res_AnalogType()
        {
            Resolution = cur_scaler.Output_list[Form_idx].Resolution;
            if (Resolution.Contains("ntsc"))
            {
                combAnalogType.Items.Clear();
                combAnalogType.Items.AddRange(AnalogType_NTSC);
                combAnalogType.SelectedIndex = 0;
            }
            else if (Resolution.Contains("pal"))
            {
                combAnalogType.Items.Clear();
                combAnalogType.Items.AddRange(AnalogType_PAL);
                combAnalogType.SelectedIndex = 0;
            }
            else
            {
                combAnalogType.Items.Clear();
                combAnalogType.Items.AddRange(AnalogType);
                combAnalogType.Text = cur_scaler.Output_list[Form_idx].AnalogType;
            }
        }
        /// <summary>
        /// Runs only on the first timer1 tick, so the aspect lists are added once. Card types are
        /// matched by substring: "SDI" and "NS".
        /// </summary>
        private void UpdateOutput()
        {
            if (cur_scaler.Output_list[Form_idx].CardType.Contains("SDI"))
            {
                bSDICard = true;


            }
            else
            {
                bSDICard = false;
            }

            if (cur_scaler.Output_list[Form_idx].CardType.Contains("NS"))
            {
                bNonScalingCard = true;
            }
            else
            {
                bNonScalingCard = false;
            }


            source_name_Alias = cur_scaler.Output_list[Form_idx].Alias_name;
            Fixed_name = cur_scaler.Output_list[Form_idx].Fixed_Name;
            slot_index = cur_scaler.Output_list[Form_idx].slot_index;
            output_inSlot_index = cur_scaler.Output_list[Form_idx].output_inslot_idx;

            GenLockEnabled = cur_scaler.Output_list[Form_idx].GenLockOn;
            GenLockSource = cur_scaler.Output_list[Form_idx].GenLockSource;
            Resolution = cur_scaler.Output_list[Form_idx].Resolution;
            DisplayType = cur_scaler.Output_list[Form_idx].DisplayType;
            // An HDCP value with neither "Active" nor "Off" leaves the checkbox at its designer
            // default of checked.
            if (cur_scaler.Output_list[Form_idx].HDCP.IndexOf("Active", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                HDCPEnabled = true;
            }
            else if (cur_scaler.Output_list[Form_idx].HDCP.IndexOf("Off", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                HDCPEnabled = false;
            }

            HDMIFound = cur_scaler.Output_list[Form_idx].HDMI_Found;

            AudioSource = cur_scaler.Output_list[Form_idx].Audio;

            if (bSDICard)
            {
                combAspect.Items.AddRange(SDIAspectRatio );
                combHDCPDownstream.Enabled = false;
                lblHDMI.Visible = false;
                txtHDMIFound.Visible = false;
                chkHDCP.Visible = false;
                label8.Visible = false;
                
            }
            else
            {
            
                combAspect.Items.AddRange(strAspectRatio );
            }
            if (bNonScalingCard)
            {
                btnEditRes.Visible = false;
            }
        }

        private void Init_form()
        {
            AliasName = txtName.Text.Trim();
            if (cur_scaler.Output_list[Form_idx].connected_to_input_idx >= 0)
            {
                // +1 skips the "NULL" entry at index 0.
                combInput.SelectedIndex = cur_scaler.Output_list[Form_idx].connected_to_input_idx + 1;
            }
            else
            {
                combInput.SelectedIndex = 0;
            }
            if (cur_scaler.Output_list[Form_idx].audioBars > 0)
            {
                chkDolby.Checked = true;
            }
            else
            {
                chkDolby.Checked = false;
            }

            bGenlock = GenLockEnabled;
            locksrc = GenLockSource;
            
            if (cur_scaler.Output_list[Form_idx].GenlockSource_idx >= 0)
            {
                combGenlockSrc.SelectedIndex = cur_scaler.Output_list[Form_idx].GenlockSource_idx + 1;
            }
            else
            {
                combGenlockSrc.SelectedIndex = 0;
            }

            if(cur_scaler.Output_list[Form_idx].FastSwitch.IndexOf("On", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                bFastSwitch = true;
                chkRawMatrixSwitch.Checked = true;
            }
            else
            {
                bFastSwitch = false;
                chkRawMatrixSwitch.Checked = false;
            }

            combAspect.Text = cur_scaler.Output_list[Form_idx].Aspect;
            combHDCPDownstream.Text = cur_scaler.Output_list[Form_idx].HDCP_Downstream;
            txtRedGamma.Text = cur_scaler.Output_list[Form_idx].REDGamma;
            txtGreenGamma.Text = cur_scaler.Output_list[Form_idx].GREENGamma;
            txtBlueGamma.Text = cur_scaler.Output_list[Form_idx].BLUEGamma;
            

            lblCardType.Text = cur_scaler.Output_list[Form_idx].CardType;

            // Reset here because the audio source handler is not gated by bStart. The items are
            // added below, after AudioSource was set as text in UpdateOutput.
            clsGlobal.bAudioSourceChanged = false;
            chkResLocked.Checked = cur_scaler.Output_list[Form_idx].bResLocked;

            if (cur_scaler.Output_list[Form_idx].ColourScale.Contains("Black"))
            {
                chkBlack.Checked = true;
                // _bBlack is only ever set true here; otherwise it keeps its false default.
                _bBlack = true;
            }
            else
            {
                chkBlack.Checked = false;
            }
            combAudioSrc.Items.AddRange(strAudio);
            if (bSDICard)
            {
                SetSDILayout();
            }
            // Set last, so the change events raised above are not taken as user edits.
            bStart = true;

         }

        private void SetSDILayout()
        {
            txtHDMIFound.Visible = false;
            lblHDMI.Visible = false;
            lblHDCPDownstream.Visible = false;
            combHDCPDownstream.Visible = false;
            lblAnalogType.Visible = false;
            combAnalogType.Visible = false;
        }
        private void frmOutputSetting_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
          
        }

        private void combInput_Click(object sender, EventArgs e)
        {
            bChanged = true;

        }

        private void combInput_KeyUp(object sender, KeyEventArgs e)
        {
            bChanged = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bCancel = true;
            bChanged = false;
            txtName.Text = AliasName;
            this.Close();
        }

        private void btnEditRes_Click(object sender, EventArgs e)
        {
            // When the editor closes, the output is read again. timer1 is restarted, and with
            // bStart already true it refreshes only aspect and resolution.
            frmResolutionEdit f= new frmResolutionEdit(cur_scaler, Form_idx, Resolution, false, chkResLocked.Checked );
            f.FormClosed += EditRes_FormClosed;
            f.ShowDialog();
            f.Dispose();
            
        }
        private void EditRes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Read_Output();
            timer1.Enabled = true;
        }
        private void Read_Output()
        {
            // Slot 2, output 3 gives "Slot2.Out3".
            string Cmd = "Slot" + slot_index.ToString() + ".Out" + output_inSlot_index.ToString();
            cur_scaler.SendMsg(Cmd);
          
        }

        private void GetResolutionTable()
        {
            string cmd ="";
            cur_scaler.out_idx_edid = 0;
            cur_scaler.bEDIDReceiving = true;
            for (int i = 0; i < cur_scaler.Output_list.Count; i ++)
            {
                cmd = "Resources.edid.s" + cur_scaler.Output_list[i].slot_index.ToString() + "o" + cur_scaler.Output_list[i].output_inslot_idx + ".resolutions()";
                cur_scaler.CommandSending.Add(cmd);

            }
            cur_scaler.SendNextCommand();
        }

        private void combAspect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bStart)
            {
                bAspectChange = true;
            }
        }

        private void chkGenlock_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is one-shot. The first tick fills the form and later ticks only refresh it.
            timer1.Enabled = false;
            Update_Res_AnalogType();
            if (!bStart)
            {
                UpdateOutput();

                Init_form();
          

            }
            else
            {
                combAspect.Text= cur_scaler.Output_list[Form_idx].Aspect;
                Resolution = cur_scaler.Output_list[Form_idx].Resolution;

            }
        }

        private void combHDCPDownstream_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( bStart )
            {
                bHDCP_DownChange = true;
            }
        }

        private void chkHDCP_Click(object sender, EventArgs e)
        {
        }

        private void combAudioSrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsGlobal.bAudioSourceChanged = true;
            // Per-channel routing is offered only for "BreakAway".
            if (combAudioSrc.Text == "BreakAway")
            {
                btnAudio.Visible = true;
            }
            else
            {
                btnAudio.Visible = false;
            }
        }

        private void btnAudio_Click(object sender, EventArgs e)
        {
            frmAudioChInfo f = new frmAudioChInfo(cur_scaler, Form_idx, false);
            // The channels are set before ShowDialog so that the dialog's Load can select them.
            f.AudCHA = cur_scaler.Output_list[Form_idx].AudCHA;
            f.AudCHB = cur_scaler.Output_list[Form_idx].AudCHB;
            f.AudCHC = cur_scaler.Output_list[Form_idx].AudCHC;
            f.AudCHD = cur_scaler.Output_list[Form_idx].AudCHD;
            f.ShowDialog();
            f.Dispose();
        }

        private void combDisplayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bStart)
            {
                bDisplayTypeChanged = true;
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool bValidKey = false;
            // Only ASCII digits, letters, underscore and backspace (0x08) are accepted. MaxLength
            // limits the name to 16 characters.
            if ((e.KeyChar >= 0x30 && e.KeyChar <= 0x39) || (e.KeyChar >= 0x61 && e.KeyChar <= 0x7a) || (e.KeyChar >= 0x41 && e.KeyChar <= 0x5a) || (e.KeyChar == '_') || (e.KeyChar == 0x08))
            {
                bValidKey = true;
            }
            if (!bValidKey)
            {
                MessageBox.Show(this, "Output name only can contain characters, numbers and underscore", "Output Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Handled = true;
            }
        }
        private void combAnalogType_Click(object sender, EventArgs e)
        {
            bAnalogTypeChange = true;
        }

        private void combGenlockSrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a source whose measured resolution differs from the output's offers to
            // match it. OK stays disabled until timerResUpdate has read the new value back.
            string reslock = FindInputResolution(combGenlockSrc.Text.Trim());
            string str;
            if(bStart)
            {
                if((txtRes.Text.Trim() == reslock) | (combGenlockSrc.Text.Trim() == "NULL") )
                {
                    return;
                }
                if (reslock != "")
                    {
                    if (MessageBox.Show(this, "This will set the output resolution to " + reslock, "Set matched resolution", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        str = cur_scaler.Output_list[Form_idx].Fixed_Name + ".resolution=" + reslock;
                        cur_scaler.Add_Sending_Command(str);
                        cur_scaler.SendNextCommand();
                        lblWaiting.Visible = true;
                        btnOK.Enabled = false;
                        timerResUpdate.Enabled = true;


                    }
                }
                else
                {
                    MessageBox.Show("The genlock source is invalid");
                }

            }
            
        }
        /// <summary>
        /// 0 on the first timerResUpdate tick and 1 after it.
        /// </summary>
        int count = 0;
        private void timerResUpdate_Tick(object sender, EventArgs e)
        {
            // At 3000 ms per tick, the resolution is queried at 3 s and read into the box at 6 s,
            // then the timer stops.
            if (count == 0)
            {
                cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].Fixed_Name + ".Resolution");
                cur_scaler.SendNextCommand();
                count++;
            }
            else
            {
                timerResUpdate.Enabled = false;
                count = 0;
                Resolution = cur_scaler.Output_list[Form_idx].Resolution;
                btnOK.Enabled = true;
                lblWaiting.Visible = false;
                this.Refresh();
            }

        }

        private void chkResLocked_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtGamma_TextChanged(object sender, EventArgs e)
        {
            // Ignored while the form is filling the boxes.
            if (bStart)
            {
                bGammaChanged = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.combInput = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtOut_insideSlot_index = new System.Windows.Forms.TextBox();
            this.txtSlot_index = new System.Windows.Forms.TextBox();
            this.txtFixName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtRes = new System.Windows.Forms.TextBox();
            this.lblMRes = new System.Windows.Forms.Label();
            this.btnEditRes = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.combAspect = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.combGenlockSrc = new System.Windows.Forms.ComboBox();
            this.chkGenlock = new System.Windows.Forms.CheckBox();
            this.chkHDCP = new System.Windows.Forms.CheckBox();
            this.lblHDCPDownstream = new System.Windows.Forms.Label();
            this.combAudioSrc = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.combHDCPDownstream = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHDMIFound = new System.Windows.Forms.TextBox();
            this.lblHDMI = new System.Windows.Forms.Label();
            this.lblCardType = new System.Windows.Forms.Label();
            this.btnAudio = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.combDisplayType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkResLocked = new System.Windows.Forms.CheckBox();
            this.lblAnalogType = new System.Windows.Forms.Label();
            this.combAnalogType = new System.Windows.Forms.ComboBox();
            this.chkBlack = new System.Windows.Forms.CheckBox();
            this.timerResUpdate = new System.Windows.Forms.Timer(this.components);
            this.lblWaiting = new System.Windows.Forms.Label();
            this.chkDolby = new System.Windows.Forms.CheckBox();
            this.chkRawMatrixSwitch = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBlueGamma = new System.Windows.Forms.TextBox();
            this.txtGreenGamma = new System.Windows.Forms.TextBox();
            this.txtRedGamma = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(67, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Connect with Input ";
            // 
            // combInput
            // 
            this.combInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combInput.FormattingEnabled = true;
            this.combInput.Location = new System.Drawing.Point(191, 143);
            this.combInput.Name = "combInput";
            this.combInput.Size = new System.Drawing.Size(145, 21);
            this.combInput.TabIndex = 6;
            this.combInput.Click += new System.EventHandler(this.combInput_Click);
            this.combInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.combInput_KeyUp);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(315, 529);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtOut_insideSlot_index
            // 
            this.txtOut_insideSlot_index.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOut_insideSlot_index.Location = new System.Drawing.Point(191, 111);
            this.txtOut_insideSlot_index.Name = "txtOut_insideSlot_index";
            this.txtOut_insideSlot_index.ReadOnly = true;
            this.txtOut_insideSlot_index.Size = new System.Drawing.Size(145, 20);
            this.txtOut_insideSlot_index.TabIndex = 24;
            this.txtOut_insideSlot_index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSlot_index
            // 
            this.txtSlot_index.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlot_index.Location = new System.Drawing.Point(191, 78);
            this.txtSlot_index.Name = "txtSlot_index";
            this.txtSlot_index.ReadOnly = true;
            this.txtSlot_index.Size = new System.Drawing.Size(145, 20);
            this.txtSlot_index.TabIndex = 23;
            this.txtSlot_index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtFixName
            // 
            this.txtFixName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFixName.Location = new System.Drawing.Point(191, 45);
            this.txtFixName.Name = "txtFixName";
            this.txtFixName.ReadOnly = true;
            this.txtFixName.Size = new System.Drawing.Size(145, 20);
            this.txtFixName.TabIndex = 22;
            this.txtFixName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Slot index";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Output Fixed  Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Output index";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(191, 12);
            this.txtName.MaxLength = 16;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(145, 20);
            this.txtName.TabIndex = 3;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Output Name";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(405, 529);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtRes
            // 
            this.txtRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRes.Location = new System.Drawing.Point(191, 175);
            this.txtRes.Name = "txtRes";
            this.txtRes.ReadOnly = true;
            this.txtRes.Size = new System.Drawing.Size(145, 20);
            this.txtRes.TabIndex = 26;
            this.txtRes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMRes
            // 
            this.lblMRes.AutoSize = true;
            this.lblMRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMRes.Location = new System.Drawing.Point(67, 180);
            this.lblMRes.Name = "lblMRes";
            this.lblMRes.Size = new System.Drawing.Size(57, 13);
            this.lblMRes.TabIndex = 27;
            this.lblMRes.Text = "Resolution";
            // 
            // btnEditRes
            // 
            this.btnEditRes.Location = new System.Drawing.Point(364, 173);
            this.btnEditRes.Name = "btnEditRes";
            this.btnEditRes.Size = new System.Drawing.Size(105, 23);
            this.btnEditRes.TabIndex = 5;
            this.btnEditRes.Text = "Resolution Edit";
            this.btnEditRes.UseVisualStyleBackColor = true;
            this.btnEditRes.Click += new System.EventHandler(this.btnEditRes_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(67, 346);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(108, 13);
            this.label13.TabIndex = 42;
            this.label13.Text = "Display Aspect Ratio ";
            // 
            // combAspect
            // 
            this.combAspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combAspect.FormattingEnabled = true;
            this.combAspect.Location = new System.Drawing.Point(191, 340);
            this.combAspect.Name = "combAspect";
            this.combAspect.Size = new System.Drawing.Size(145, 21);
            this.combAspect.TabIndex = 9;
            this.combAspect.SelectedIndexChanged += new System.EventHandler(this.combAspect_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(67, 313);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 44;
            this.label11.Text = "Genlock Source";
            // 
            // combGenlockSrc
            // 
            this.combGenlockSrc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combGenlockSrc.FormattingEnabled = true;
            this.combGenlockSrc.Location = new System.Drawing.Point(191, 306);
            this.combGenlockSrc.Name = "combGenlockSrc";
            this.combGenlockSrc.Size = new System.Drawing.Size(145, 21);
            this.combGenlockSrc.TabIndex = 8;
            this.combGenlockSrc.SelectedIndexChanged += new System.EventHandler(this.combGenlockSrc_SelectedIndexChanged);
            // 
            // chkGenlock
            // 
            this.chkGenlock.AutoSize = true;
            this.chkGenlock.Location = new System.Drawing.Point(365, 311);
            this.chkGenlock.Name = "chkGenlock";
            this.chkGenlock.Size = new System.Drawing.Size(66, 17);
            this.chkGenlock.TabIndex = 7;
            this.chkGenlock.Text = "Genlock";
            this.chkGenlock.UseVisualStyleBackColor = true;
            this.chkGenlock.CheckedChanged += new System.EventHandler(this.chkGenlock_CheckedChanged);
            // 
            // chkHDCP
            // 
            this.chkHDCP.AutoSize = true;
            this.chkHDCP.BackColor = System.Drawing.SystemColors.Control;
            this.chkHDCP.Checked = true;
            this.chkHDCP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHDCP.Enabled = false;
            this.chkHDCP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkHDCP.Location = new System.Drawing.Point(365, 444);
            this.chkHDCP.Name = "chkHDCP";
            this.chkHDCP.Size = new System.Drawing.Size(15, 14);
            this.chkHDCP.TabIndex = 46;
            this.chkHDCP.UseVisualStyleBackColor = true;
            this.chkHDCP.Click += new System.EventHandler(this.chkHDCP_Click);
            // 
            // lblHDCPDownstream
            // 
            this.lblHDCPDownstream.AutoSize = true;
            this.lblHDCPDownstream.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHDCPDownstream.Location = new System.Drawing.Point(67, 443);
            this.lblHDCPDownstream.Name = "lblHDCPDownstream";
            this.lblHDCPDownstream.Size = new System.Drawing.Size(99, 13);
            this.lblHDCPDownstream.TabIndex = 47;
            this.lblHDCPDownstream.Text = "HDCP Downstream";
            // 
            // combAudioSrc
            // 
            this.combAudioSrc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combAudioSrc.FormattingEnabled = true;
            this.combAudioSrc.Location = new System.Drawing.Point(191, 372);
            this.combAudioSrc.Name = "combAudioSrc";
            this.combAudioSrc.Size = new System.Drawing.Size(145, 21);
            this.combAudioSrc.TabIndex = 12;
            this.combAudioSrc.SelectedIndexChanged += new System.EventHandler(this.combAudioSrc_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(381, 443);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "HDCP Active";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // combHDCPDownstream
            // 
            this.combHDCPDownstream.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combHDCPDownstream.FormattingEnabled = true;
            this.combHDCPDownstream.Location = new System.Drawing.Point(191, 437);
            this.combHDCPDownstream.Name = "combHDCPDownstream";
            this.combHDCPDownstream.Size = new System.Drawing.Size(145, 21);
            this.combHDCPDownstream.TabIndex = 10;
            this.combHDCPDownstream.SelectedIndexChanged += new System.EventHandler(this.combHDCPDownstream_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(67, 375);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 52;
            this.label9.Text = "Audio";
            // 
            // txtHDMIFound
            // 
            this.txtHDMIFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHDMIFound.Location = new System.Drawing.Point(191, 498);
            this.txtHDMIFound.Name = "txtHDMIFound";
            this.txtHDMIFound.ReadOnly = true;
            this.txtHDMIFound.Size = new System.Drawing.Size(145, 20);
            this.txtHDMIFound.TabIndex = 27;
            this.txtHDMIFound.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblHDMI
            // 
            this.lblHDMI.AutoSize = true;
            this.lblHDMI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHDMI.Location = new System.Drawing.Point(67, 501);
            this.lblHDMI.Name = "lblHDMI";
            this.lblHDMI.Size = new System.Drawing.Size(68, 13);
            this.lblHDMI.TabIndex = 55;
            this.lblHDMI.Text = "HDMI Found";
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(362, 19);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(0, 13);
            this.lblCardType.TabIndex = 62;
            // 
            // btnAudio
            // 
            this.btnAudio.Location = new System.Drawing.Point(365, 368);
            this.btnAudio.Name = "btnAudio";
            this.btnAudio.Size = new System.Drawing.Size(75, 23);
            this.btnAudio.TabIndex = 63;
            this.btnAudio.Text = "Audio";
            this.btnAudio.UseVisualStyleBackColor = true;
            this.btnAudio.Click += new System.EventHandler(this.btnAudio_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(67, 407);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 13);
            this.label12.TabIndex = 65;
            this.label12.Text = "Display Type";
            // 
            // combDisplayType
            // 
            this.combDisplayType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combDisplayType.FormattingEnabled = true;
            this.combDisplayType.Location = new System.Drawing.Point(191, 404);
            this.combDisplayType.Name = "combDisplayType";
            this.combDisplayType.Size = new System.Drawing.Size(145, 21);
            this.combDisplayType.TabIndex = 64;
            this.combDisplayType.SelectedIndexChanged += new System.EventHandler(this.combDisplayType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(243, 323);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 68;
            // 
            // chkResLocked
            // 
            this.chkResLocked.AutoSize = true;
            this.chkResLocked.Location = new System.Drawing.Point(365, 342);
            this.chkResLocked.Name = "chkResLocked";
            this.chkResLocked.Size = new System.Drawing.Size(98, 17);
            this.chkResLocked.TabIndex = 69;
            this.chkResLocked.Text = "Aspect Locked";
            this.chkResLocked.UseVisualStyleBackColor = true;
            this.chkResLocked.CheckedChanged += new System.EventHandler(this.chkResLocked_CheckedChanged);
            // 
            // lblAnalogType
            // 
            this.lblAnalogType.AutoSize = true;
            this.lblAnalogType.Location = new System.Drawing.Point(67, 473);
            this.lblAnalogType.Name = "lblAnalogType";
            this.lblAnalogType.Size = new System.Drawing.Size(66, 13);
            this.lblAnalogType.TabIndex = 71;
            this.lblAnalogType.Text = "Output Type";
            // 
            // combAnalogType
            // 
            this.combAnalogType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combAnalogType.FormattingEnabled = true;
            this.combAnalogType.Location = new System.Drawing.Point(191, 469);
            this.combAnalogType.Name = "combAnalogType";
            this.combAnalogType.Size = new System.Drawing.Size(145, 21);
            this.combAnalogType.TabIndex = 70;
            this.combAnalogType.Click += new System.EventHandler(this.combAnalogType_Click);
            // 
            // chkBlack
            // 
            this.chkBlack.AutoSize = true;
            this.chkBlack.Location = new System.Drawing.Point(365, 421);
            this.chkBlack.Name = "chkBlack";
            this.chkBlack.Size = new System.Drawing.Size(53, 17);
            this.chkBlack.TabIndex = 72;
            this.chkBlack.Text = "Black";
            this.chkBlack.UseVisualStyleBackColor = true;
            // 
            // timerResUpdate
            // 
            this.timerResUpdate.Interval = 3000;
            this.timerResUpdate.Tick += new System.EventHandler(this.timerResUpdate_Tick);
            // 
            // lblWaiting
            // 
            this.lblWaiting.AutoSize = true;
            this.lblWaiting.Location = new System.Drawing.Point(102, 535);
            this.lblWaiting.Name = "lblWaiting";
            this.lblWaiting.Size = new System.Drawing.Size(73, 13);
            this.lblWaiting.TabIndex = 73;
            this.lblWaiting.Text = "Please wait ...";
            this.lblWaiting.Visible = false;
            // 
            // chkDolby
            // 
            this.chkDolby.AutoSize = true;
            this.chkDolby.Location = new System.Drawing.Point(365, 398);
            this.chkDolby.Name = "chkDolby";
            this.chkDolby.Size = new System.Drawing.Size(115, 17);
            this.chkDolby.TabIndex = 79;
            this.chkDolby.Text = "Monitor Audio Bars";
            this.chkDolby.UseVisualStyleBackColor = true;
            // 
            // chkRawMatrixSwitch
            // 
            this.chkRawMatrixSwitch.AutoSize = true;
            this.chkRawMatrixSwitch.Location = new System.Drawing.Point(365, 464);
            this.chkRawMatrixSwitch.Name = "chkRawMatrixSwitch";
            this.chkRawMatrixSwitch.Size = new System.Drawing.Size(81, 17);
            this.chkRawMatrixSwitch.TabIndex = 80;
            this.chkRawMatrixSwitch.Text = "Fast Switch";
            this.chkRawMatrixSwitch.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBlueGamma);
            this.groupBox1.Controls.Add(this.txtGreenGamma);
            this.groupBox1.Controls.Add(this.txtRedGamma);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(69, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 97);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gamma (0.30-2.30)";
            // 
            // txtBlueGamma
            // 
            this.txtBlueGamma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBlueGamma.Location = new System.Drawing.Point(121, 71);
            this.txtBlueGamma.MaxLength = 16;
            this.txtBlueGamma.Name = "txtBlueGamma";
            this.txtBlueGamma.Size = new System.Drawing.Size(145, 20);
            this.txtBlueGamma.TabIndex = 58;
            this.txtBlueGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBlueGamma.TextChanged += new System.EventHandler(this.txtGamma_TextChanged);
            // 
            // txtGreenGamma
            // 
            this.txtGreenGamma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGreenGamma.Location = new System.Drawing.Point(121, 45);
            this.txtGreenGamma.MaxLength = 16;
            this.txtGreenGamma.Name = "txtGreenGamma";
            this.txtGreenGamma.Size = new System.Drawing.Size(145, 20);
            this.txtGreenGamma.TabIndex = 57;
            this.txtGreenGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGreenGamma.TextChanged += new System.EventHandler(this.txtGamma_TextChanged);
            // 
            // txtRedGamma
            // 
            this.txtRedGamma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedGamma.Location = new System.Drawing.Point(121, 19);
            this.txtRedGamma.MaxLength = 16;
            this.txtRedGamma.Name = "txtRedGamma";
            this.txtRedGamma.Size = new System.Drawing.Size(145, 20);
            this.txtRedGamma.TabIndex = 56;
            this.txtRedGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRedGamma.TextChanged += new System.EventHandler(this.txtGamma_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 71);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 55;
            this.label14.Text = "Blue Gamma";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 54;
            this.label10.Text = "Green Gamma";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 53;
            this.label7.Text = "Red Gamma";
            // 
            // frmOutputSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 564);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkRawMatrixSwitch);
            this.Controls.Add(this.chkDolby);
            this.Controls.Add(this.lblWaiting);
            this.Controls.Add(this.chkBlack);
            this.Controls.Add(this.lblAnalogType);
            this.Controls.Add(this.combAnalogType);
            this.Controls.Add(this.chkResLocked);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.combDisplayType);
            this.Controls.Add(this.btnAudio);
            this.Controls.Add(this.lblCardType);
            this.Controls.Add(this.txtHDMIFound);
            this.Controls.Add(this.lblHDMI);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.combHDCPDownstream);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.combAudioSrc);
            this.Controls.Add(this.lblHDCPDownstream);
            this.Controls.Add(this.chkHDCP);
            this.Controls.Add(this.chkGenlock);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.combGenlockSrc);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.combAspect);
            this.Controls.Add(this.btnEditRes);
            this.Controls.Add(this.txtRes);
            this.Controls.Add(this.lblMRes);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combInput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtOut_insideSlot_index);
            this.Controls.Add(this.txtSlot_index);
            this.Controls.Add(this.txtFixName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmOutputSetting";
            this.Text = "Output Setting Form";
            this.Load += new System.EventHandler(this.frmOutputSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
