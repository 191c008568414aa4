using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// The link to the matrix ("the scaler"). Command lines go out over TCP, one queued command
    /// per closed reply; each "Path = Value" reply line is kept in the tile of its port, in
    /// Input_list, Output_list or AudioInput_list.
    /// </summary>
    public class Scaler
    {
        public delegate void ReplyClosedHandler(string cmd);

        public List<ctlInput> Input_list = new List<ctlInput>();
        public List<ctlOutput> Output_list = new List<ctlOutput>();
        public List<ctlAudioIn> AudioInput_list = new List<ctlAudioIn>();

        /// <summary>
        /// The command lines waiting to be sent, the first one first.
        /// </summary>
        public List<string> CommandSending = new List<string>();

        public int out_idx_edid = 0;
        public bool bEDIDReceiving = false;

        /// <summary>
        /// Raised with the command when the closing line of its reply arrives.
        /// </summary>
        public event ReplyClosedHandler ReplyClosed;

        private StreamWriter writer;
        private int replies_awaited = 0;
        private Dictionary<int, string> card_types = new Dictionary<int, string>();
        private Queue<string> replies = new Queue<string>();

        // The reply lines are read on a thread of their own, queued in replies and handed through
        // this control to the thread that created the Scaler, which owns the tiles.
        private Control ui_thread = new Control();

        public Scaler()
        {
            IntPtr handle = ui_thread.Handle;
        }

        /// <summary>
        /// Opens the link to the matrix at host:port; throws when it cannot be reached.
        /// </summary>
        public void Connect(string host, int port)
        {
            TcpClient client = new TcpClient(host, port);
            writer = new StreamWriter(client.GetStream(), Encoding.ASCII);
            writer.NewLine = "\r\n";
            writer.AutoFlush = true;
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            Thread t = new Thread(() => ReadReplies(reader));
            t.IsBackground = true;
            t.Start();
        }

        public void Add_Sending_Command(string cmd)
        {
            CommandSending.Add(cmd);
        }

        /// <summary>
        /// Sends the first queued command unless a reply is still awaited; the closing line of
        /// each reply calls this again.
        /// </summary>
        public void SendNextCommand()
        {
            if (replies_awaited > 0 || CommandSending.Count == 0)
                return;
            string cmd = CommandSending[0];
            CommandSending.RemoveAt(0);
            SendMsg(cmd);
        }

        /// <summary>
        /// Sends one command line at once, ahead of the queue.
        /// </summary>
        public void SendMsg(string msg)
        {
            replies_awaited++;
            writer.WriteLine(msg);
        }

        private void ReadReplies(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lock (replies)
                        replies.Enqueue(line);
                    ui_thread.BeginInvoke(new MethodInvoker(ReceiveReplies));
                }
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Takes the reply lines that have arrived, in the order they arrived, on the UI thread.
        /// </summary>
        private void ReceiveReplies()
        {
            while (true)
            {
                string line;
                lock (replies)
                {
                    if (replies.Count == 0)
                        return;
                    line = replies.Dequeue();
                }
                Receive(line);
            }
        }

        private void Receive(string line)
        {
            if (line.StartsWith("!"))
            {
                replies_awaited--;
                if (ReplyClosed != null)
                    ReplyClosed(line.Substring(line.IndexOf(' ') + 1));
                SendNextCommand();
                return;
            }

            int eq = line.IndexOf('=');
            if (eq > 0)
                Keep(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
        }

        /// <summary>
        /// Keeps one reply line: Slot(N).Card, or Slot(N).(port).(property) of a port, whose tile
        /// is added when the port is met for the first time.
        /// </summary>
        private void Keep(string path, string value)
        {
            string[] parts = path.Split(new char[] { '.' }, 3);
            int slot;
            if (parts.Length < 2 || !parts[0].StartsWith("Slot") || !int.TryParse(parts[0].Substring(4), out slot))
                return;

            if (parts[1] == "Card")
            {
                card_types[slot] = value;
                foreach (ctlOutput o in Output_list)
                {
                    if (o.slot_index == slot)
                        o.CardType = value;
                }
                return;
            }
            if (parts.Length < 3)
                return;

            string port = parts[0] + "." + parts[1];
            if (parts[1].StartsWith("AudIn"))
                KeepAudioInput(port, parts[2], value);
            else if (parts[1].StartsWith("In"))
                KeepInput(port, parts[2], value);
            else if (parts[1].StartsWith("Out"))
                KeepOutput(port, slot, int.Parse(parts[1].Substring(3)), parts[2], value);
        }

        private void KeepAudioInput(string port, string prop, string value)
        {
            ctlAudioIn a = AudioInput_list.Find(x => x.Audio_in_fix_name == port);
            if (a == null)
            {
                a = new ctlAudioIn("", AudioInput_list.Count);
                a.Audio_in_fix_name = port;
                a.Audio_index = AudioInput_list.Count;
                AudioInput_list.Add(a);
            }
            if (prop == "Alias")
                a.Audio_input_name = value;
        }

        private void KeepInput(string port, string prop, string value)
        {
            ctlInput i = Input_list.Find(x => x.Fixed_Name == port);
            if (i == null)
            {
                i = new ctlInput(port, Input_list.Count);
                Input_list.Add(i);
            }
            switch (prop)
            {
                case "Alias": i.Alias_name = value; break;
                case "Resolution": i.Measured_Resolution = value; break;
                case "AudioSource": i.Audio_Source = value; break;
            }
        }

        private void KeepOutput(string port, int slot, int out_in_slot, string prop, string value)
        {
            ctlOutput o = Output_list.Find(x => x.Fixed_Name == port);
            if (o == null)
            {
                o = new ctlOutput(port, Output_list.Count);
                o.slot_index = slot;
                o.output_inslot_idx = out_in_slot;
                if (card_types.ContainsKey(slot))
                    o.CardType = card_types[slot];
                Output_list.Add(o);
            }
            switch (prop)
            {
                case "Alias": o.Alias_name = value; break;
                case "Resolution": o.Resolution = value; break;
                case "HDCP_Downstream": o.HDCP_Downstream = value; break;
                case "HDCP": o.HDCP = value; break;
                case "HDMI_Found": o.HDMI_Found = value; break;
                case "DisplayType": o.DisplayType = value; break;
                case "Audio": o.Audio = value; break;
                case "ColourScale": o.ColourScale = value; break;
                case "AnalogType": o.AnalogType = value; break;
                case "AspectChoice": o.Aspect = value; break;
                case "Genlock": o.GenLockOn = value == "Locked"; break;
                case "GenLockSource":
                    o.GenlockSource_idx = Input_list.FindIndex(x => x.Fixed_Name == value);
                    o.GenLockSource = o.GenlockSource_idx >= 0 ? value : "";
                    break;
                case "GammaRed": o.REDGamma = value; break;
                case "GammaGreen": o.GREENGamma = value; break;
                case "GammaBlue": o.BLUEGamma = value; break;
                case "AudOutA": o.AudCHA = value; break;
                case "AudOutB": o.AudCHB = value; break;
                case "AudOutC": o.AudCHC = value; break;
                case "AudOutD": o.AudCHD = value; break;
                case "AudioBars":
                    int bars;
                    int.TryParse(value, out bars);
                    o.audioBars = bars;
                    break;
                case "RawMatrixSwitch": o.FastSwitch = value; break;
                case "Input":
                    o.connected_to_input_idx = o.preview_to_input_idx = Input_list.FindIndex(x => x.Fixed_Name == value);
                    break;
            }
        }
    }
}
