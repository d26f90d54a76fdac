using Xunit;

public unsafe class CrtTests
{
    [Fact]
    public void ProcessIs32Bit()
    {
        Assert.Equal(4, System.IntPtr.Size);
    }
}
