/*
 * Tests the RALRANOR.Restarter executable, both as a separate mono process and by calling its
 * non-public static Main through reflection. Each test instance writes a shell script into its own
 * temporary folder, and the script records the arguments it receives in args.txt. StartedWith then
 * shows whether the restarted program was launched, and with which arguments. Main's arguments, as
 * the tests pass them, are a mutex name, the program path, its arguments, a process ID and a
 * process name. The expected output puts PSN before those arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Tests
{
    public class RestarterTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RALRANOR.Restarter.exe");
        readonly string dir = Path.Combine(Path.GetTempPath(), "restarter-" + Guid.NewGuid().ToString("N"));
        readonly string script;
        readonly string output;

        public RestarterTests()
        {
            // The program to restart: a script that records the arguments it was started with.
            Directory.CreateDirectory(dir);
            script = Path.Combine(dir, "client.sh");
            output = Path.Combine(dir, "args.txt");
            // Writing to a .tmp file and then renaming it makes args.txt appear only once it is
            // complete, so StartedWith never reads a half-written line.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"" + output + ".tmp\" && mv \"" + output + ".tmp\" \"" + output + "\"\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
        }

        static string NewMutexName() => "RALRANOR.Tests." + Guid.NewGuid().ToString("N");

        string StartedWith()
        {
            // Polls up to 100 times at 100 ms, about ten seconds in all, and returns null if the
            // program never ran.
            for (int i = 0; i < 100 && !File.Exists(output); i++)
                Thread.Sleep(100);
            return File.Exists(output) ? File.ReadAllText(output).Trim() : null;
        }

        static void CallMain(params string[] args)
        {
            // Loading the exe as an assembly runs Main inside the test process, so Invoke returns
            // only when Main has finished.
            Assembly.LoadFrom(Exe).GetType("RALRANOR.Restarter.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
        }

        [Fact]
        public void WaitsForTheOldProcessThenStartsTheProgramWithPSN()
        {
            // The old process lives about two seconds, and its name, sleep, matches the name
            // passed last, so the Restarter has to wait for it to exit.
            var old = Process.Start("sleep", "2");
            var restarter = Process.Start(new ProcessStartInfo("mono",
                $"\"{Exe}\" {NewMutexName()} \"{script}\" \"a b\" {old.Id} sleep") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.True(restarter.WaitForExit(20000));
            Assert.Equal(0, restarter.ExitCode);
            Assert.True(old.HasExited, "the program was started before the old process had ended");
            Assert.Equal("PSN a b", StartedWith());
        }

        [Fact]
        public void DoesNotWaitForAnUnrelatedProcessOrAnUnparsableID()
        {
            var unrelated = Process.Start("sleep", "10");
            try
            {
                // The ID belongs to a sleep process but the name given is client, so Main is
                // expected to return without waiting for it.
                CallMain(NewMutexName(), script, "a", unrelated.Id.ToString(), "client");
                Assert.False(unrelated.HasExited);
                Assert.Equal("PSN a", StartedWith());
            }
            finally
            {
                unrelated.Kill();
            }
            File.Delete(output);
            // An ID of abc cannot be parsed, yet the program must still be started.
            CallMain(NewMutexName(), script, "b", "abc", "sleep");
            Assert.Equal("PSN b", StartedWith());
        }

        [Fact]
        public void WaitsWhileTheMutexIsHeldAndStartsOnceItIsReleased()
        {
            string name = NewMutexName();
            var holder = new Mutex(true, name, out bool createdNew);
            Assert.True(createdNew);
            // An empty ID leaves no old process to wait for, so only the held mutex can keep the
            // Restarter waiting.
            var restarter = new Thread(() => CallMain(name, script, "x y", "", "none")) { IsBackground = true };
            restarter.Start();
            Thread.Sleep(2500);
            Assert.True(restarter.IsAlive);
            Assert.False(File.Exists(output), "the program was started while the mutex was held");
            holder.ReleaseMutex();
            holder.Dispose();
            Assert.True(restarter.Join(5000), "the Restarter kept waiting after the mutex was released");
            Assert.Equal("PSN x y", StartedWith());
            // Getting createdNew true here shows that no handle to the mutex is still open,
            // including the Restarter's own.
            using (new Mutex(true, name, out createdNew))
                Assert.True(createdNew, "the Restarter left the mutex open, so the restarted program cannot claim it");
        }
    }
}
