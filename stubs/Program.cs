// A stand-in for the video matrix ("the scaler"), not the device itself: it loads the fitted
// cards and the starting properties of their ports from matrix.txt beside it, keeps them in
// memory and answers the program's command lines from that state over TCP, serving one
// connection after another until it is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace MatrixStub
{
    public class Matrix
    {
        // Properties whose value names a port; a port named by its alias is kept by its fixed name.
        private static readonly string[] PortValued = { "Input", "GenLockSource", "AudOutA", "AudOutB", "AudOutC", "AudOutD" };

        // Every Path in the order it was loaded, and its value; a path is matched whatever its case.
        private List<string> paths = new List<string>();
        private Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Matrix(string file)
        {
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0)
                    continue;
                string path = line.Substring(0, eq).Trim();
                paths.Add(path);
                values[path] = line.Substring(eq + 1).Trim();
            }
        }

        /// <summary>
        /// The reply to one command line: its "Path = Value" lines, then "!Done" or "!Error"
        /// with the command.
        /// </summary>
        public List<string> Answer(string cmd)
        {
            List<string> reply = new List<string>();
            bool done;
            if (cmd == "Slots")
                done = Slots(reply);
            else if (cmd.Contains("="))
                done = Set(cmd, reply);
            else if (cmd.Contains(">"))
                done = Route(cmd, reply);
            else
                done = Query(cmd, reply);
            reply.Add((done ? "!Done " : "!Error ") + cmd);
            return reply;
        }

        private string Line(string path)
        {
            return path + " = " + values[path];
        }

        /// <summary>
        /// The fixed name of the port that name gives, by its fixed name or its alias; null for none.
        /// </summary>
        private string Port(string name)
        {
            foreach (string p in paths)
            {
                if (!p.EndsWith(".Alias"))
                    continue;
                string port = p.Substring(0, p.Length - ".Alias".Length);
                if (string.Equals(port, name, StringComparison.OrdinalIgnoreCase) || values[p] == name)
                    return port;
            }
            return null;
        }

        private bool Slots(List<string> reply)
        {
            foreach (string p in paths)
            {
                if (Regex.IsMatch(p, @"^Slot\d+\.Card$"))
                    reply.Add(Line(p));
            }
            return true;
        }

        /// <summary>
        /// Every stored line under a path (a slot, a port, or one property); the port may be named
        /// by its alias.
        /// </summary>
        private bool Query(string cmd, List<string> reply)
        {
            string path = cmd.Trim();
            int dot = path.IndexOf('.');
            string aliased = Port(dot < 0 ? path : path.Substring(0, dot));
            if (aliased != null)
                path = aliased + (dot < 0 ? "" : path.Substring(dot));
            foreach (string p in paths)
            {
                if (p.Equals(path, StringComparison.OrdinalIgnoreCase) || p.StartsWith(path + ".", StringComparison.OrdinalIgnoreCase))
                    reply.Add(Line(p));
            }
            return reply.Count > 0;
        }

        /// <summary>
        /// port.Prop=value: changes a property that the port has.
        /// </summary>
        private bool Set(string cmd, List<string> reply)
        {
            int eq = cmd.IndexOf('=');
            string path = cmd.Substring(0, eq).Trim();
            string value = cmd.Substring(eq + 1).Trim();
            int dot = path.LastIndexOf('.');
            string port = dot > 0 ? Port(path.Substring(0, dot)) : null;
            if (port == null)
                return false;
            string key = paths.Find(p => p.Equals(port + path.Substring(dot), StringComparison.OrdinalIgnoreCase));
            if (key == null)
                return false;
            if (Array.IndexOf(PortValued, key.Substring(key.LastIndexOf('.') + 1)) >= 0 && value != "NULL")
                value = Port(value);
            if (value == null)
                return false;
            values[key] = value;
            reply.Add(Line(key));
            return true;
        }

        /// <summary>
        /// input>output: routes an input, or NULL, to an output.
        /// </summary>
        private bool Route(string cmd, List<string> reply)
        {
            string[] io = cmd.Split('>');
            string input = io[0].Trim() == "NULL" ? "NULL" : Port(io[0].Trim());
            string output = Port(io[1].Trim());
            if (input == null || output == null || !values.ContainsKey(output + ".Input"))
                return false;
            values[output + ".Input"] = input;
            reply.Add(Line(output + ".Input"));
            return true;
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 10001;
            Matrix matrix = new Matrix(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "matrix.txt"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Matrix stand-in listening on port " + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                        StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII);
                        writer.NewLine = "\r\n";
                        writer.AutoFlush = true;
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            Console.WriteLine("> " + line);
                            foreach (string r in matrix.Answer(line))
                                writer.WriteLine(r);
                        }
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }
    }
}
