using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Tornenix;

namespace TelsaVel
{
    public sealed class MyLogger
    {
        internal class LogMessage
        {
            public LogLevel LogLevel;
            public string ThreadName;
            public string LoggerName;
            public string Message;

            /// <summary>
            /// TimeStamp, UserId and Session are computed properties, so their values are read when
            /// the message is serialized, not when it is built.
            /// </summary>
            public DateTime TimeStamp => DateTime.Now; //// need just placeholder, will be replaced in Tooling
            /// <summary>
            /// Falls back to 0 when the PAL.GetUser delegate is unset or returns no user; Session
            /// falls back to "none" in the same cases.
            /// </summary>
            public int UserId => PAL.GetUser == null ? 0 : (PAL.GetUser()?.IdOperatore ?? 0);
            public string Session => PAL.GetUser == null ? "none" : (PAL.GetUser()?.SessionId ?? "none");

            public LogMessage()
            {
                //
                // Log4json would require that we use real thread when inserted into database in Tooling.
                // Because we do not have this information instead we put something constant thread on webserver.
                //
                ThreadName = "aspnet:" + Process.GetCurrentProcess().Id + ":" + Thread.CurrentThread.ManagedThreadId;
            }
        }

        /// <summary>
        /// Created during type initialization, which also starts the sender thread; the default
        /// token can never be cancelled, so that thread serves the queue for the life of the
        /// process.
        /// </summary>
        private static readonly AsyncUdpSender asyncUdpSender = AsyncUdpSender.CreateAndStart("127.0.0.1", 7071, default(CancellationToken));

        /// <summary>
        /// Info messages are sent at LogLevel.Debug.
        /// </summary>
        public static void LogInfo(string context, object message)
        {
            sendArgs(LogLevel.Debug, context, message);
        }

        public static void LogWarn(string context, object message)
        {
            sendArgs(LogLevel.Warning, context, message);
        }

        public static void LogFail(string context, object message)
        {
            sendArgs(LogLevel.Error, context, message);
        }

        /// <summary>
        /// Strings are sent as they are and other objects as their JSON form; an empty result is
        /// dropped.
        /// </summary>
        internal static void sendArgs(LogLevel logLevel, string context, object message)
        {
            if (!File.Exists(Path.Combine(Configuration.ProjectPath, @"Tooling\Dranotra.Tooling.lock")))
                return;

            string msg = message.GetType() == typeof(string) ? (string)message : JsonConvert.SerializeObject(message);

            if (msg.IsNullOrEmpty())
                return;

            sendData(new LogMessage
            {
                LogLevel = logLevel,
                LoggerName = context,
                Message = msg
            });
        }

        internal static void sendData(LogMessage data)
        {
            string jsonData = JsonConvert.SerializeObject(data);
            asyncUdpSender.Send(jsonData);
        }

        private class AsyncUdpSender
        {
            private BlockingCollection<Action<UdpClient>> m_commandQueue;

            public static AsyncUdpSender CreateAndStart(string host, int port, CancellationToken token)
            {
                var queue = new BlockingCollection<Action<UdpClient>>();

                // The client is created on this thread and used only here, so sends never run
                // concurrently.
                var thread = new Thread(() =>
                {
                    using (UdpClient client = new UdpClient(host, port))
                    {
                        while (!token.IsCancellationRequested)
                        {
                            var action = queue.Take(token);
                            try
                            {
                                action(client);
                            }
                            catch (SocketException)
                            {
                                // A failed send drops this message; the loop keeps serving the queue.
                            }
                        }
                    }
                });
                thread.Start();

                return new AsyncUdpSender(queue);
            }

            private AsyncUdpSender(BlockingCollection<Action<UdpClient>> commandQueue)
            {
                m_commandQueue = commandQueue;
            }

            public void Send(string data)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                // The bytes are encoded on the caller's thread and captured by the closure; Add
                // returns at once because the queue has no capacity limit, and the send itself
                // happens later on the sender thread.
                m_commandQueue.Add(client => client.Send(bytes, bytes.Length));
            }
        }
    }
}
