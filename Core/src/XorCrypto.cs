/*
 * Applies a repeating-key XOR in place to the first nSize bytes; since XOR undoes itself, encrypt
 * and decrypt share one routine.
 */
using System.Security.Cryptography;
using System.Text;

public class XorCrypto
{
	public XorCrypto()
	{
	}

    static private byte[] s_Key = Encoding.ASCII.GetBytes("XOR_KEY_PLACEHOLDER");
    static private int s_KeySize = s_Key.Length;

    static private void _Xor(byte[] Buf, uint nSize)
    {
        // Key index wraps by modulo, repeating the key across longer buffers.
        for (uint index = 0; index < nSize; index++)
        {
            Buf[index] = (byte)(Buf[index] ^ s_Key[index % s_KeySize]);
        }
    }

    public static void XorEncrypt(byte[] Buf, uint nSize)
    {
        _Xor(Buf, nSize);
    }

    public static void XorDecrypt(byte[] Buf, uint nSize)
    {
        _Xor(Buf, nSize);
    }

}
