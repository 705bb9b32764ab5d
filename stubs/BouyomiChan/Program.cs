// Stand-in for the speech program that reads comments aloud, which is not on this machine. It
// listens on the speech program's local TCP port (127.0.0.1:50001) and, for each read-aloud
// request it is handed (command 1: speed, tone, volume, voice, text encoding, length, text),
// writes the text, led by the voice command the viewer put in front of it, to standard output.
// A second copy finds the port taken and ends (under Mono the viewer can't find the first by
// its process name, which is the runtime's).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace BouyomiChan
{
    static class Program
    {
        const int PORT = 50001;

        static void Main()
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var listener = new TcpListener(IPAddress.Loopback, PORT);
            try
            {
                listener.Start();
            }
            catch (SocketException)
            {
                Console.WriteLine("already running on 127.0.0.1:" + PORT);
                return;
            }
            Console.WriteLine("listening on 127.0.0.1:" + PORT);
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                using (var reader = new BinaryReader(client.GetStream()))
                {
                    try
                    {
                        short command = reader.ReadInt16();
                        short speed = reader.ReadInt16(), tone = reader.ReadInt16(), volume = reader.ReadInt16(), voice = reader.ReadInt16();
                        byte code = reader.ReadByte();
                        byte[] text = reader.ReadBytes(reader.ReadInt32());
                        var encoding = code == 1 ? Encoding.Unicode : code == 2 ? Encoding.GetEncoding(932) : Encoding.UTF8;
                        if (command == 1)
                            Console.WriteLine("読み上げ voice={0} speed={1} tone={2} volume={3}: {4}", voice, speed, tone, volume, encoding.GetString(text));
                    }
                    catch (EndOfStreamException)
                    {
                        Console.WriteLine("incomplete request");
                    }
                }
            }
        }
    }
}
