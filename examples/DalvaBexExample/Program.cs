// The DalvaBex binding's own jobs, each called once through the binding over the JNI stand-in; each prints
// what came back.
using System;
using System.Collections.Generic;

namespace DalvaBexExample
{
    public static partial class Program
    {
        public static int Main()
        {
            var jobs = new List<(string Name, Func<string> Run)>
            {
                ("logging", Jobs.Logging),
                ("consent sync", Jobs.ConsentSync),
                ("impressions and requests", Jobs.ImpressionsAndRequests),
                ("VAST tracking", Jobs.VastTracking),
            };
            int failed = 0;
            foreach (var (name, run) in jobs)
            {
                try
                {
                    Console.WriteLine($"{name}: {run()}");
                }
                catch (Exception ex)
                {
                    failed++;
                    Console.WriteLine($"{name}: FAILED {ex.GetType().Name}: {ex.Message}");
                }
            }
            return failed == 0 ? 0 : 1;
        }
    }
}
