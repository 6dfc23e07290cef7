/*
 * A byte cipher that adds a repeating short key to each byte modulo 256 to encode, and subtracts
 * it to decode. Encode and Decode share one key position, so call Reset before switching direction
 * or starting a new stream.
 */
namespace Welrovo.Util
{
    public class BitCryto
    {
        short[] crytoKey;
        int offsetOfKey;

        public BitCryto(short[] sKey)
        {
            crytoKey = sKey;
        }

        public byte Encode(byte inputByte)
        {
            if(offsetOfKey >= crytoKey.Length)
            {
                offsetOfKey = 0;
            }

            ushort k = (ushort)crytoKey[offsetOfKey];
            ++offsetOfKey;

            // Example: key 300 and byte 10 give 310 & 255 = 54. Decode then gives 54 - 300 = -246,
            // plus 256, which is 10.
            byte res = (byte)((k + inputByte) & 255);

            return res;
        }

        public byte Decode(byte inputByte)
        {
            if(offsetOfKey >= crytoKey.Length)
            {
                offsetOfKey = 0;
            }

            short k = crytoKey[offsetOfKey];
            ++offsetOfKey;

            short res = (short)(inputByte - k);

            if(res < 0)
            {
                res += 256;
            }

            return (byte)res;
        }

        public void Reset()
        {
            offsetOfKey = 0;
        }

    }
}
