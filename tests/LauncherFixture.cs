using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Requests;
using Anonymous.FormsCrossCutting.Responses;
using App;
using Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the web API stand-in where the launcher's setting points, once for every test.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public ServerFixture()
        {
            // With the setting missing, new Uri throws and every test in the collection fails.
            Address = new Uri(ConfigurationManager.AppSettings["ApiBaseUrl"]);
            Server = Start(Address.Port);
        }

        public Uri Address { get; }
        public ApiServer Server { get; }

        public static ApiServer Start(int port, string launcherVersion = null)
        {
            // With launcherVersion null, the Store falls back to the LauncherVersion in data.json.
            var server = new ApiServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"), launcherVersion) { Log = TextWriter.Null };
            server.Start();
            return server;
        }

        public void Dispose()
        {
            // Runs once, after every test in the collection has ended.
            Server.Stop();
        }
    }

    /// <summary>
    /// Every class tagged "Server" shares this one fixture. Parallel runs are turned off for the
    /// assembly because the tests share static launcher state.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    internal static class Launcher
    {
        /// <summary>
        /// Registers a new user and signs in as the register and sign-in forms do; true when the
        /// sign-in had to update the user's machine id. A game given is taken before the sign-in ends.
        /// </summary>
        internal static async Task<bool> SignInAsync(string password = "secret1", string machineId = null, string game = null)
        {
            // 12 of the Guid's 32 hex digits, so every call registers a fresh address.
            var mail = Guid.NewGuid().ToString("N").Substring(0, 12) + "@example.com";
            var registration = new RegisterRequestDTO { Email = mail, Password = password, Age = 20, IsAgreedContract = true, UserUnique = machineId ?? ClientInfoGatherer.GetUserUnique() };
            Assert.Equal(HttpStatusCode.OK, (await ApiHelper<string>.Post(registration, StringPool.GetString821(), StringPool.GetString68(), false, null)).Item2);
            var login = await ApiHelper<string>.Post(new LoginRequestDTO { Email = mail, Password = password, AppId = 1 }, "account/login", "");
            Assert.Equal(HttpStatusCode.OK, login.Item2);
            // The mail and token are stored first because UsersMeHelper.GetUsersMeAsync takes no
            // token.
            ClientInfoGatherer.SetUserInfo(mail, login.Item1.data);
            // The request is posted before users/me, so the details fetched next already list it.
            if (game != null)
                Assert.Equal(HttpStatusCode.OK, (await ApiHelper<string>.Post(new Entity.Dtos.RequestClientDto { GameName = game, PaymentCode = StringPool.GetString771() }, "api/requests", login.Item1.data)).Item2);
            var me = await UsersMeHelper.GetUsersMeAsync();
            Assert.Equal(HttpStatusCode.OK, me.Item2);
            return await ClientInfoGatherer.SetUserInfo(me.Item1.data, login.Item1.data);
        }

        /// <summary>
        /// Runs the forms' message loop on this thread until the condition holds.
        /// </summary>
        internal static void Pump(Func<bool> done, int timeoutMilliseconds = 15000)
        {
            UseFormsContext();
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < timeoutMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checked once more after the loop, so that a timeout fails the test instead of
            // returning quietly.
            Assert.True(done());
        }

        /// <summary>
        /// Starts the work with this thread as the forms' thread and pumps until it ends.
        /// </summary>
        internal static T Wait<T>(Func<Task<T>> start)
        {
            // The context is set before start(), so awaits inside the work resume on this thread
            // through the pumped queue.
            UseFormsContext();
            var task = start();
            Pump(() => task.IsCompleted);
            // The task has already completed, so this does not block. It rethrows the task's own
            // exception, not an AggregateException.
            return task.GetAwaiter().GetResult();
        }

        internal static void Wait(Func<Task> start)
        {
            Wait(async () =>
            {
                await start();
                return true;
            });
        }

        private static void UseFormsContext()
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Depth-first, in control order. Gives the first match, or null when none is found.
        /// </summary>
        internal static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found && match(found))
                    return found;
                var inner = Find(child, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }
    }
}
