using System;
using System.Collections.Generic;
using System.Threading.Tasks;

ulong start = 0;
ulong end = ulong.MaxValue;
ulong seperation = 100000;
int numthreads = 1000;

List<Job> jobs = new List<Job>();

ulong num = 0;

while(num < end){

    jobs.Add(new Job(start+(seperation*num), start+(seperation*(num+1))));
    num+=seperation;
}
System.Console.WriteLine("Finished assigning jobs");
// Parallelism is clamped to the core count, so at most ProcessorCount jobs run at once even though
// numthreads is 1000.
Parallel.ForEach(jobs,
            new ParallelOptions { MaxDegreeOfParallelism = Math.Clamp(numthreads, 1, Environment.ProcessorCount) },
            job => {
                job.Process();
            });

System.Console.WriteLine("Done");
