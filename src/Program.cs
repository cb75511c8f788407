/*
 * Splits start to end into consecutive chunks of at most seperation numbers, then runs each chunk
 * as a Job in parallel, capped at the processor count.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

ulong start = 0;
ulong end = ulong.MaxValue;
ulong seperation = 100000;
int numthreads = 1000;

ulong num = 0;

IEnumerable<Job> Jobs(){
    while(start+num < end){

        // The final chunk is cut short at end, so an end of 250000 gives a last job from 200000 to
        // 250000.
        yield return new Job(start+num, start+num+Math.Min(seperation, end-start-num));
        num+=Math.Min(seperation, end-start-num);
    }
}
System.Console.WriteLine("Finished assigning jobs");
Parallel.ForEach(Jobs(),
            new ParallelOptions { MaxDegreeOfParallelism = Math.Clamp(numthreads, 1, Environment.ProcessorCount) },
            job => {
                job.Process();
            });

System.Console.WriteLine("Done");
