using System;
using System.Diagnostics;
using System.Threading;

namespace RALRANOR.Restarter
{
    class Program
    {
        static void Main(string[] args)
        {
            // args[0]: mutexName
            // args[1]: _FullPath
            // args[2]: Parameters
            // args[3]: processID
            // args[4]: processName
            string processID = args[3];
            string processName = args[4];
            while(true)
            {
                try
                {
                    // GetProcessById throws once no process has this ID, and the catch then ends
                    // the wait; a missing or non-numeric ID also ends it at once.
                    Process p = Process.GetProcessById(Int32.Parse(processID));
                    // Names are compared case-insensitively so a reused ID held by an unrelated
                    // process does not keep the wait going.
                    if (p != null && p.ProcessName.ToUpper() == processName.ToUpper())
                    {
                        Console.WriteLine("正在等待主程序关闭,请稍后...");
                        Thread.Sleep(1000);
                    }
                    else
                        break;
                }
                catch
                { 
                    break; 
                }
            }
            Console.WriteLine("正在启动主程序,请稍后...");
            string mutexName = args[0];
            bool createdNew = false;
            Mutex mutex;
            while (true)
            {
                // Each attempt requests initial ownership; only a newly created mutex counts as
                // claimed, so the loop spins until no other holder remains. A failed attempt's mutex is
                // closed at once, or its open handle would keep the name alive after the holder quits.
                mutex = new Mutex(true, mutexName, out createdNew);
                if (createdNew) break;
                mutex.Close();
                Console.WriteLine("mutexName:" + mutexName +"\r\ncreatedNew:" +createdNew.ToString() +"\r\nargs[1]:" + args[1] +"\r\nargs[2]:" + args[2] + "\r\n\r\n");
                Thread.Sleep(1000);
            }
            // The lock is released and its handle closed before launching so the new instance can claim it itself.
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Close();
            }
            var p2 = new Process();
            p2.StartInfo.FileName = args[1];
            // "PSN" is always prefixed to the given parameters.
            p2.StartInfo.Arguments = "PSN " + args[2];
            p2.Start();
        }
    }
}
