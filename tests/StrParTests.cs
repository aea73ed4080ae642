/*
 * Checks that StrPar survives BinaryFormatter. One test writes a fully set object and a default
 * one to the same stream and reads both back in order. The other reads settings.bin from the test
 * output directory and compares it with known values. Both compare every public property through
 * reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Models
{
    public class StrParTests
    {
        static StrPar Read(Stream stream)
        {
            return (StrPar)new BinaryFormatter().Deserialize(stream);
        }

        static void AssertSame(StrPar expected, StrPar actual)
        {
            foreach (PropertyInfo property in typeof(StrPar).GetProperties())
            {
                // Values arrive boxed, so equality goes through each type's Equals rather than
                // reference identity, and null on both sides passes.
                Assert.Equal(property.GetValue(expected), property.GetValue(actual));
            }
        }

        [Fact]
        public void KeepsEverySettingThroughBinaryFormatter()
        {
            // Null path, zero size, negative offset and quality, and alpha 128 check that edge
            // values are kept.
            StrPar par = new StrPar { strInfor = "No.", BrushColor = Color.FromArgb(128, 1, 2, 3), FontName = "Arial",
                FileName = "in.gif", OutPath = null, FontSize = 0, FontBold = true, RtX = -4, RtY = 5, RtW = 6, RtH = 7,
                BerfoInfor = "A", AfterInfor = "B", NumCount = 5, StartId = "00001", EndId = "00099", Quality = -1 };
            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, par);
            // Each Deserialize must stop exactly at its own object's end for the second read to
            // find this default object, whose BrushColor is Color.Empty.
            formatter.Serialize(stream, new StrPar());
            stream.Position = 0;

            AssertSame(par, Read(stream));
            Assert.Equal(Color.Empty, Read(stream).BrushColor);
        }

        [Fact]
        public void ReadsSettingsSavedEarlier()
        {
            StrPar expected = new StrPar { strInfor = "Sample", BrushColor = Color.Red, FontName = "Arial",
                FileName = "in.gif", FontSize = 24, FontBold = true, RtX = -5, RtY = 10, RtW = 200,
                BerfoInfor = "SN", AfterInfor = "-A", NumCount = 5, StartId = "00001", EndId = "00100", Quality = 90 };
            // File.OpenRead throws if the file is absent. RtH is left unset, so the file must hold
            // 0 for it.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.bin");

            using (FileStream stream = File.OpenRead(path))
            {
                AssertSame(expected, Read(stream));
            }
        }
    }
}
