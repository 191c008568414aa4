using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommonLib;
using MatrixStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The matrix as the tests meet it: a peer on 127.0.0.1 that answers through the stand-in's
    /// Matrix (loaded from its matrix.txt) and records every command line it receives.
    /// </summary>
    public class Peer : IDisposable
    {
        public List<string> Received = new List<string>();
        /// <summary>Set when a command arrived before the reply to the one before it was out.</summary>
        public bool SentEarly;
        public Scaler Scaler;
        private int closed;

        private Matrix matrix = new Matrix(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "matrix.txt"));
        private TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public Peer()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            Scaler = new Scaler();
            Scaler.ReplyClosed += cmd => closed++;
            Scaler.Connect("localhost", ((IPEndPoint)listener.LocalEndpoint).Port);
        }

        /// <summary>A peer whose Scaler has read the settings, as the program does at its start.</summary>
        public static Peer Read()
        {
            Peer p = new Peer();
            new frmProgress(p.Scaler, null, 0).ShowDialog();
            p.Received.Clear();
            p.closed = 0;
            return p;
        }

        private void Serve()
        {
            try
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StringBuilder line = new StringBuilder();
                    int b;
                    while ((b = stream.ReadByte()) >= 0)
                    {
                        if (b == '\r')
                            continue;
                        if (b != '\n')
                        {
                            line.Append((char)b);
                            continue;
                        }
                        lock (Received)
                            Received.Add(line.ToString());
                        Thread.Sleep(20);
                        SentEarly |= client.Available > 0;
                        byte[] reply = Encoding.ASCII.GetBytes(string.Join("", matrix.Answer(line.ToString()).Select(r => r + "\r\n")));
                        stream.Write(reply, 0, reply.Length);
                        line.Clear();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public List<string> Lines()
        {
            lock (Received)
                return Received.ToList();
        }

        /// <summary>Handles the UI thread's messages until every command sent has had its reply.</summary>
        public void Settle()
        {
            for (int i = 0; i < 20; i++)
            {
                Pump(Quiet, 5000);
                Pump(() => false, 100);
                if (Quiet())
                    return;
            }
        }

        private bool Quiet()
        {
            return Scaler.CommandSending.Count == 0 && closed == Lines().Count;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            listener.Stop();
        }

        /// <summary>Handles the UI thread's messages until done() holds or ms have passed.</summary>
        public static void Pump(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }

    public static class UI
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Runs act on the next form of type T (and title, where given) that opens, from inside its modal loop.</summary>
        public static void WhenShown<T>(Action<T> act, string title = null) where T : Form
        {
            List<T> before = Application.OpenForms.OfType<T>().ToList();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !before.Contains(x) && (title == null || x.Text == title));
                if (f == null)
                    return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        /// <summary>Raises a protected On... event method of a control, as a click of the user would.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }
    }
}
