/*
 * Tests run the built Primes.dll as a child process and check its first two output lines, check
 * that Job.Process returns true, and call the private CheckPrime through reflection on sample
 * numbers.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Xunit;

public class Tests{
    [Fact]
    public void ProgramStartsWork(){
        // The working directory is the test output folder so that dotnet finds Primes.dll there.
        var p = Process.Start(new ProcessStartInfo("dotnet", "Primes.dll") { RedirectStandardOutput = true, WorkingDirectory = AppContext.BaseDirectory });
        try {
            Assert.Equal("Finished assigning jobs", p.StandardOutput.ReadLine());
            Assert.Equal("Thread processed successfully", p.StandardOutput.ReadLine());
        } finally {
            // Killing in finally stops the child even when an assertion fails.
            p.Kill();
        }
    }

    [Fact]
    public void ProcessReturnsTrue(){
        Assert.True(new Job(0, 1000).Process());
    }

    [Theory]
    [InlineData(0, false)]
    [InlineData(1, false)]
    [InlineData(2, true)]
    [InlineData(97, true)]
    [InlineData(4, false)]
    [InlineData(91, false)]
    public void CheckPrime(ulong num, bool prime){
        // These binding flags are needed because CheckPrime is a non-public instance method.
        var check = typeof(Job).GetMethod("CheckPrime", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.Equal(prime, check.Invoke(new Job(0, 0), new object[] { num }));
    }
}
