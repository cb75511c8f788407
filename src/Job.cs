/*
 * Tests each number from start up to but excluding end for primality by trial division, printing
 * success or a caught exception's message.
 */
using System;

class Job{
    private ulong start;
    private ulong end;

    public Job(ulong startnum, ulong endnum){
        start = startnum;
        end=endnum;
    }
    public bool Process(){
        try
        {
            for(ulong i = start; i < end; i++){
                CheckPrime(i);
            }
            Console.WriteLine("Thread processed successfully");
            return true;
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
            return false;
        }
    }

    private bool CheckPrime(ulong num){
        // 0 and 1 would otherwise skip the loop and count as prime.
        if (num == 0 || num == 1) {
            return false;
        }
	    // For example, 9 fails at i = 3, while 7 tries 2 and 3 and passes.
	    for (ulong i = 2; i <= num / 2; i++) {
		    if (num % i == 0) {
			    return false;
		    }
	    }
        return true;

    }

}
