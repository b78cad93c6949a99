using System.Reflection;
using System.Security.Cryptography;
using Xunit;

namespace BrilaTro.Helpers.Tests;

/// <summary>
/// Tools' string encryption for user data. The machine key comes from the network adapters and
/// processor (Windows Management); here the key fields get a fixed key instead.
/// </summary>
public class EncryptionTests
{
    private static void UseKey(byte[] key, byte[] iv)
    {
        var aes = Aes.Create();
        typeof(Tools).GetField("_encryptor", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, aes.CreateEncryptor(key, iv));
        typeof(Tools).GetField("_decryptor", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, aes.CreateDecryptor(key, iv));
    }

    [Fact]
    public void EncryptString_RoundTripsAndIsDeterministic()
    {
        UseKey(new byte[32], new byte[16]);

        var secret = Tools.EncryptString("pässword 1");

        Assert.NotEqual("pässword 1", secret);
        Assert.Equal(secret, Tools.EncryptString("pässword 1"));
        Assert.Equal("pässword 1", Tools.DecryptString(secret));
    }

    [Fact]
    public void DecryptString_GivesNullForEmptyBadOrForeignText()
    {
        UseKey(new byte[32], new byte[16]);
        var secret = Tools.EncryptString("data");
        UseKey(Enumerable.Repeat((byte)7, 32).ToArray(), new byte[16]);

        Assert.Null(Tools.EncryptString(""));
        Assert.Null(Tools.DecryptString(null));
        Assert.Null(Tools.DecryptString("not base64!"));
        Assert.Null(Tools.DecryptString(secret));
    }
}
