/*
 * Compresses a byte array with GZip and decompresses it back. Decompression falls back to input
 * that arrives as URL-escaped Base64 text of GZip data.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Callebex.Tools.Core.Tool {
    public class Zip {
        public static Byte[] ComprimirArquivo(Byte[] xArquivo) {
            try {
                var outputStream = new MemoryStream();
                // The GZip stream must be disposed before ToArray so that its final block and
                // footer reach the memory stream.
                using (var gZipStream = new GZipStream(outputStream, CompressionMode.Compress)) {
                    gZipStream.Write(xArquivo, 0, xArquivo.Length);
                }
                return outputStream.ToArray();
            } catch {
                // Any failure during compression yields null rather than an exception.
                return null;
            }
        }

        public static Byte[] DescomprimirArquivo(Byte[] xData) {
            try {
                var compressData = new MemoryStream(xData);
                var outputStream = new MemoryStream();
                using (var gZipStream = new GZipStream(compressData, CompressionMode.Decompress)) {
                    gZipStream.CopyTo(outputStream);
                }
                return outputStream.ToArray();
            } catch (InvalidDataException) {
                // If the bytes are not GZip, they are read as UTF-8 text, URL-unescaped,
                // Base64-decoded and then decompressed. Errors on this path are not caught.
                var compressData = new MemoryStream(Convert.FromBase64String(Uri.UnescapeDataString(Encoding.UTF8.GetString(xData))));
                var outputStream = new MemoryStream();
                using (var gZipStream = new GZipStream(compressData, CompressionMode.Decompress)) {
                    gZipStream.CopyTo(outputStream);
                }
                return outputStream.ToArray();
            }
        }
    }
}
