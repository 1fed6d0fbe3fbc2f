/*
 * Tests the SpecialCrypt static methods with xUnit facts that share one temp file, write it, and
 * derive sibling paths by appending "2" or "x"; a zero return means success.
 */
using System.IO;
using Xunit;
using static SpecialCrypt.SpecialCrypt;

public class SpecialCryptTests
{
    /// <summary>
    /// xUnit creates a new instance for each fact, so each fact gets its own temp file.
    /// </summary>
    string file = Path.GetTempFileName();

    [Fact]
    public void Mydac0CodesTheWholeInput()
    {
        string code = mydac0("MACHINE-0001");
        // Expects exactly eight printable, non-space ASCII characters.
        Assert.Matches("^[!-~]{8}$", code);
        Assert.NotEqual(code, mydac0("MACHINE-0002"));
        Assert.Equal(code, mydac0("MACHINE-0001"));
    }

    [Fact]
    public void MyencryptFileWritesAnEncryptedCopy()
    {
        File.WriteAllText(file, "plain text");
        Assert.Equal(0, myencrypt_file(file, file + "2"));
        // Ten bytes is the length of "plain text", so the copy keeps the input's size.
        Assert.Equal(10, new FileInfo(file + "2").Length);
        Assert.NotEqual(File.ReadAllBytes(file), File.ReadAllBytes(file + "2"));
        Assert.NotEqual(0, myencrypt_file(file + "x", file));
    }

    [Fact]
    public void CompressThenDecompressGivesTheTextBack()
    {
        string text = new string('z', 4000);
        File.WriteAllText(file, text);
        Assert.Equal(0, Compress(file, file + "2"));
        // 4000 identical characters must shrink, then round-trip unchanged.
        Assert.True(new FileInfo(file + "2").Length < 4000);
        Assert.Equal(0, Decompress(file + "2", file));
        Assert.Equal(text, File.ReadAllText(file));
        Assert.NotEqual(0, Compress(file + "x", file));
    }
}
