// Stand-in hosts for the game server: the battle server and the fast-stream server on 127.0.0.1.
// Settings are given as --Name=value; typed lines drive them:
//   push <uid> <text>       sends one fast-stream frame to every client
//   event <type> <message>  calls eventNotify on the game server's callback
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Hosts;

Dictionary<string, string> settings = new()
{
    { "Battle", "tcp -h 127.0.0.1 -p 12000" },
    { "Callback", "ZoneManagerCallback:tcp -h 127.0.0.1 -p 12001" },
    { "FastStream", "127.0.0.1:12002" },
};
foreach (string arg in args)
{
    int eq = arg.IndexOf('=');
    settings[arg[2..eq]] = arg[(eq + 1)..];
}

BattleServer battle = new(settings["Battle"], settings["Callback"], Console.WriteLine);
FastStreamServer fastStream = new(IPEndPoint.Parse(settings["FastStream"]));
Console.WriteLine($"battle server on {settings["Battle"]}, fast-stream server on {settings["FastStream"]}");
Console.WriteLine("type: push <uid> <text> | event <type> <message>");

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.Length == 3? words[0] : "")
        {
            case "push":
                Console.WriteLine($"pushed to {fastStream.Send(FastStreamServer.Frame(words[1], words[2]))} client(s)");
                break;
            case "event":
                battle.Event(words[1], words[2]);
                Console.WriteLine("event sent");
                break;
            default:
                Console.WriteLine("type: push <uid> <text> | event <type> <message>");
                break;
        }
    }
    catch (Ice.Exception e)
    {
        Console.WriteLine($"event failed: {e.Message}");
    }
}
Thread.Sleep(Timeout.Infinite);
