/*
 * Computes file hashes. ComputeFileHashSha512 returns the Base64 SHA-512 digest of one file, or an
 * empty string when the file cannot be read. ComputeFileHashes is a console benchmark: it hashes
 * the same open stream with MD5, SHA-1, SHA-256 and SHA-512, first as a warm-up and then as a
 * final run. It prints each digest with its throughput and elapsed time, and always returns an
 * empty string. Each pass rewinds the shared stream before hashing, because the previous hash left
 * it at the end.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CYBELIO.Utils
{
    public static class FileHash
    {
        public static string ComputeFileHashSha512(string path)
        {
            // The CNG-backed SHA512 implementation.
            SHA512 sha512 = new SHA512Cng();

            try
            {

                using (FileStream inputStream = File.OpenRead(path))
                {
                    inputStream.Position = 0;
                    // SHA-512 produces 64 bytes, which Base64 encodes as an 88-character string.
                    return Convert.ToBase64String(sha512.ComputeHash(inputStream));
                }
            }
            catch (IOException e)
            {
                Console.WriteLine(string.Format("I/O Exception: {0}", e.Message));
                // I/O and access errors are logged to the console and turned into an empty string,
                // which callers must check for. Other exceptions, such as an invalid path
                // argument, still propagate.
                return "";
            }
            catch (UnauthorizedAccessException e)
            {
                Console.WriteLine(string.Format("Access Exception: {0}", e.Message));
                return "";
            }
        }

        public static object ComputeFileHashes(string path)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            MD5 md5 = new MD5Cng();
            SHA1 sha1 = new SHA1Cng();
            SHA256 sha256 = new SHA256Cng();
            SHA512 sha512 = new SHA512Cng();

            string hash = "";
            string speed = "";

            // A pointer size of 8 bytes means the process runs as 64-bit.
            Console.WriteLine("Running in " + (IntPtr.Size == 8 ? "64" : "32") + "-bit mode.");

            // The first four passes warm up the algorithms and file cache so the final timings are
            // less affected by first-use costs.
            Console.WriteLine("Warm-up phase:");
            using (FileStream inputStream = File.OpenRead(path))
            {
                sw.Restart();
                // ComputeHash reads to the end of the stream, so each pass has to rewind to 0 or
                // it would hash nothing.
                inputStream.Position = 0;
                hash = Convert.ToBase64String(md5.ComputeHash(inputStream));
                sw.Stop();
                // Bytes per millisecond divided by 1.024 and then 1024 equals MiB per second. For
                // example, 10,485,760 bytes in 100 ms gives 104,857.6 / 1.024 / 1024 = 100 MiB/s.
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("MD5: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");

                sw.Restart();
                inputStream.Position = 0;
                hash = Convert.ToBase64String(sha1.ComputeHash(inputStream));
                sw.Stop();
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("SHA1: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");

                sw.Restart();
                inputStream.Position = 0;
                hash = Convert.ToBase64String(sha256.ComputeHash(inputStream));
                sw.Stop();
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("SHA256: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");

                sw.Restart();
                inputStream.Position = 0;
                hash = Convert.ToBase64String(sha512.ComputeHash(inputStream));
                sw.Stop();
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("SHA512: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");

                // The second round repeats the same four hashes in the same order; these timings
                // are the ones meant to be read.
                Console.WriteLine("Final Run");

                sw.Restart();
                inputStream.Position = 0;
                hash = Convert.ToBase64String(md5.ComputeHash(inputStream));
                sw.Stop();
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("MD5: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");

                sw.Restart();
                inputStream.Position = 0;
                hash = Convert.ToBase64String(sha1.ComputeHash(inputStream));
                sw.Stop();
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("SHA1: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");

                sw.Restart();
                inputStream.Position = 0;
                hash = Convert.ToBase64String(sha256.ComputeHash(inputStream));
                sw.Stop();
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("SHA256: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");

                sw.Restart();
                inputStream.Position = 0;
                hash = Convert.ToBase64String(sha512.ComputeHash(inputStream));
                sw.Stop();
                speed = ((double)inputStream.Length / (double)sw.ElapsedMilliseconds / 1.024 / 1024).ToString("0");
                Console.WriteLine("SHA512: " + speed + " MiB/s [" + hash + "] in " + sw.ElapsedMilliseconds.ToString() + "ms.");
            }

            // The hashes are only printed, so callers always get back an empty string.
            return "";
        }
    }
}
