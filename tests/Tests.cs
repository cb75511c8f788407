using System.Reflection;
using Xunit;

public class Tests{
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
        var check = typeof(Job).GetMethod("CheckPrime", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.Equal(prime, check.Invoke(new Job(0, 0), new object[] { num }));
    }
}
