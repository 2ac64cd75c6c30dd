/*
 * Calls TextNormalizer, TextCodec and MergePDF directly and checks their output. Only
 * getNumberPage goes through the form, which is opened with Driver inside Ui.Run. Files are
 * written under the inherited Root.
 */
using System.IO;
using AppCore;
using iTextSharp.text.pdf;
using MellazaImage.Components;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// The program's own classes that the form rests on: TCVN3 names, encoded certificate numbers
    /// and merging.
    /// </summary>
    public class ComponentTests : FormTest
    {
        [Fact]
        public void Tcvn3TextBecomesUnicode()
        {
            Assert.Equal("BĐ 123", TextNormalizer.TCVN3_ANSI_To_Unicode("B\u00A7 123"));
            Assert.Equal("ĂÂÊÔƠƯĐ", TextNormalizer.TCVN3_ANSI_To_Unicode("\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7"));
            Assert.Equal("Hà Nội", TextNormalizer.TCVN3_ANSI_To_Unicode("H\u00B5 N\u00E9i"));
            Assert.Equal("ắ ặ ĩ ỏ ỵ", TextNormalizer.TCVN3_ANSI_To_Unicode("\u00BE \u00C6 \u00DC \u00E1 \u00FE"));
            Assert.Equal("AB 123456-x_y", TextNormalizer.TCVN3_ANSI_To_Unicode("AB 123456-x_y"));
        }

        [Fact]
        public void FileNamesLoseTheCharactersWindowsRefuses()
        {
            Assert.Equal("08869-GCN-123_QĐ_a_b_c_d_e_f_g", TextNormalizer.MakeFileName("08869-GCN-123/QĐ\\a:b*c?d\"e<f>g"));
        }

        [Fact]
        public void CertificateNumbersRoundTripThroughTheirEncodedForm()
        {
            TextCodec codec = new TextCodec();
            // '/' is 0x2F and is written as %2F. The % sign is itself written as %25, so a literal
            // percent sign is not misread when decoding.
            Assert.Equal("123%2FQĐ", codec.EncodeText("123/QĐ"));
            Assert.Equal("50%25%3A%7C", codec.EncodeText("50%:|"));
            Assert.Equal("123/QĐ", codec.DecodeText("123%2FQĐ"));
            Assert.Equal("50%:|", codec.DecodeText(codec.EncodeText("50%:|")));
            Assert.Equal("AB 123456", codec.DecodeText("AB 123456"));
        }

        [Fact]
        public void MergingKeepsEveryPageInTheGivenOrder()
        {
            string first = Path.Combine(Root, "first.pdf");
            string second = Path.Combine(Root, "second.pdf");
            string merged = Path.Combine(Root, "merged.pdf");
            Pdf(first, new[] { 842f, 1191f }, new[] { 595f, 842f });
            Pdf(second, new[] { 595f, 842f });

            // The files are given second first, so its single page of height 842 leads, followed
            // by first.pdf's pages of height 1191 and 842.
            MergePDF merger = new MergePDF(new[] { second, first });
            merger.DestinationFile = merged;
            merger.Execute();

            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // Two merged pages are 842 high and one is 1191 high, and getNumberPage must
                    // give {2, 1} for the merged file.
                    Assert.Equal(new[] { 2, 1 }, app.Form.getNumberPage(merged));
                }
            });
            PdfReader reader = new PdfReader(merged);
            Assert.Equal(3, reader.NumberOfPages);
            Assert.Equal(842f, reader.GetPageSize(1).Height);
            Assert.Equal(1191f, reader.GetPageSize(2).Height);
            Assert.Equal(842f, reader.GetPageSize(3).Height);
            reader.Close();
        }
    }
}
