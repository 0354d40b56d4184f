// Stand-in for the alert server (GalbeRia's sign-in and data service), speaking the wire protocol of
// shared/DESIGN.md: `AlertServer PORT USERNAME PASSWORD` listens on the loopback address, answers
// LOGIN, and relays each line of its standard input to every logged-in client. It holds no data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class AlertServer
{
    static readonly List<StreamWriter> clients = new List<StreamWriter>();

    static void Main(string[] args)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        listener.Start();
        string login = "LOGIN\t" + args[1].ToUpper() + "\t" + args[2].ToUpper();
        new Thread(() => { while (true) Answer(listener.AcceptTcpClient(), login); }) { IsBackground = true }.Start();
        Console.WriteLine("Listening on port " + args[0]);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            lock (clients)
            {
                foreach (StreamWriter client in clients.ToArray())
                {
                    try { client.WriteLine(line); }
                    catch (IOException) { clients.Remove(client); }
                }
            }
        }
    }

    static void Answer(TcpClient tcp, string login)
    {
        NetworkStream stream = tcp.GetStream();
        StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
        new Thread(() =>
        {
            try
            {
                if (new StreamReader(stream, Encoding.UTF8).ReadLine() != login)
                {
                    writer.WriteLine("UNAUTHORIZED");
                    tcp.Close();
                    return;
                }
                lock (clients)
                {
                    writer.WriteLine("OK\t" + DateTime.UtcNow.Ticks);
                    clients.Add(writer);
                }
            }
            catch (IOException)
            {
                tcp.Close();
            }
        }) { IsBackground = true }.Start();
    }
}
