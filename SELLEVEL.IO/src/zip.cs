/*
 * Inflates raw deflate data into a string decoded with the Latin encoding, returning null when the
 * bytes are null, corrupt or otherwise fail to decode.
 */
using System.IO;
using System.IO.Compression;

namespace SELLEVEL.IO {
    public class Zip {
        public static string Decompress(byte[] bytes) {
            try {
                using (MemoryStream ms = new MemoryStream(bytes)) {
                    // leaveOpen lets the outer using dispose the memory stream.
                    using (DeflateStream deflate = new DeflateStream(ms, CompressionMode.Decompress, true))
                    using (StreamReader reader = new StreamReader(deflate, SELLEVEL.Encoding.Latin.LatinEncoding)) {
                        return reader.ReadToEnd();
                    }
                }
            } catch {
                return null;
            }
        }
    }
}
