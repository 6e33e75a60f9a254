/*
 * Starts the game server. Settings start from built-in defaults, which command-line arguments
 * override. Config tables load before the root scene is built, and each component that other code
 * needs is published through a static Instance. An Ice adapter is then opened for the battle
 * server's callbacks, proxies to the battle server are resolved, and the fast stream client
 * connects. Main then blocks until Ctrl+C and shuts the clients down in order.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using BattleIce;
using SuperSocket.ClientEngine;

namespace ET.Server
{
    public static class Program
    {
        /// <summary>
        /// Each setting can be given as --Name=value.
        /// </summary>
        public static void Main(string[] args)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>()
            {
                { "Process", "1" },
                { "ZoneManager", "ZoneManager:tcp -h 127.0.0.1 -p 12000" },
                { "XmdsManager", "XmdsManager:tcp -h 127.0.0.1 -p 12000" },
                { "Callback", "tcp -h 127.0.0.1 -p 12001" },
                { "FastStream", "127.0.0.1:12002" },
            };
            foreach (string arg in args)
            {
                // For "--Process=3", eq is 9, arg[2..9] is "Process" and the value is "3". An
                // argument with no '=' makes eq -1, which the range rejects with an exception,
                // ending start-up.
                int eq = arg.IndexOf('=');
                // Unknown names are stored and ignored. A name given twice keeps its last value.
                settings[arg[2..eq]] = arg[(eq + 1)..];
            }

            // int.Parse throws on a value that is not a whole number.
            Options.Instance.Process = int.Parse(settings["Process"]);

            // Each constructor reads Config/{row type}.json beside the program and throws if the
            // file is missing or two rows share an Id. Both tables must be loaded before any code
            // calls Get on them.
            MapConfigCategory.Instance = new MapConfigCategory();
            CharacterConfigCategory.Instance = new CharacterConfigCategory();

            Scene root = new Scene();
            // Only the components stored in a static Instance here can be reached without the
            // scene. The others are added but not published.
            ActorMessageSenderComponent.Instance = root.AddComponent<ActorMessageSenderComponent>();
            ActorLocationSenderComponent.Instance = root.AddComponent<ActorLocationSenderComponent>();
            ActorMessageDispatcherComponent.Instance = root.AddComponent<ActorMessageDispatcherComponent>();
            LocationProxyComponent.Instance = root.AddComponent<LocationProxyComponent>();
            root.AddComponent<LocationComponent>();
            NetInnerComponent.Instance = root.AddComponent<NetInnerComponent>();
            DBManagerComponent.Instance = root.AddComponent<DBManagerComponent>();
            root.AddComponent<GameTokenInfoComponent>();
            root.AddComponent<GamePlayerComponent>();
            GameMapComponent.Instance = root.AddComponent<GameMapComponent>();
            root.AddComponent<GameDouyinComponent>();
            BattleIceAgentComponent.Instance = root.AddComponent<BattleIceAgentComponent>();
            FastStreamComponent.Instance = root.AddComponent<FastStreamComponent>();

            Ice.Communicator communicator = Ice.Util.initialize();
            // The adapter listens on the Callback endpoints, and requests that arrive are held
            // until activate.
            Ice.ObjectAdapter adapter = communicator.createObjectAdapterWithEndpoints("ZoneManagerCallback", settings["Callback"]);
            // The battle server reaches this servant through the identity "ZoneManagerCallback" at
            // the adapter's endpoints.
            adapter.add(new ZoneManagerCallbackI(), Ice.Util.stringToIdentity("ZoneManagerCallback"));
            adapter.activate();
            try
            {
                // checkedCast contacts the server, so an unreachable server throws here. The
                // XmdsManager proxy is then left unset because the next line is skipped. An object
                // that answers but is not of the type gives null without an exception, and the
                // connected line is still logged.
                BattleIceAgentComponent.Instance.IceZoneManager = ZoneManagerPrxHelper.checkedCast(communicator.stringToProxy(settings["ZoneManager"]));
                BattleIceAgentComponent.Instance.IceXmdsManager = XmdsManagerPrxHelper.checkedCast(communicator.stringToProxy(settings["XmdsManager"]));
                Log.Info($"battle server connected: {settings["ZoneManager"]}");
            }
            catch (Ice.Exception e)
            {
                Log.Error($"battle server {settings["ZoneManager"]} cannot be reached: {e.Message}");
            }

            EasyClient client = FastStreamComponent.Instance.FastStreamClient = new EasyClient();
            client.Initialize(new FastStreamMessageDecoder(FastStreamMessageDecoder.LEN_HEAD), (FastStreamBuffer package) =>
            {
                Log.Info($"fast stream package uid={package.Key} size={package.Data.Length}");
            });
            client.Error += (_, e) => Log.Error($"fast stream {settings["FastStream"]}: {e.Exception.Message}");
            // Result blocks until the connect attempt ends. On false, start-up goes on without the
            // stream, and the Error handler reports the failures it receives.
            if (client.ConnectAsync(IPEndPoint.Parse(settings["FastStream"])).Result)
            {
                Log.Info($"fast stream connected: {settings["FastStream"]}");
            }

            ManualResetEventSlim stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) =>
            {
                // Cancelling the default termination keeps the process alive, so Main can run the
                // shutdown steps after Wait returns.
                e.Cancel = true;
                stop.Set();
            };
            Log.Info("server started, Ctrl+C to stop");
            stop.Wait();
            // The fast stream client is closed first. Destroying the communicator then shuts down
            // the callback adapter and the proxies.
            client.Close();
            communicator.destroy();
        }
    }
}
