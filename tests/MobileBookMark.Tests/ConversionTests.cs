/*
 * Drives the _FILE_TEMPLATE converters (VBM, IE, TAB) end to end: the input one fills
 * TEXT_ANALIZED from TEXT_SRC through AnalyzeText, and the output one renders it with
 * AnalyzedOutput. The tests pin the exact text for each pairing, check a VBM round trip, expect
 * null output when no record is recognized, and expect placeholder values for a VBM card lacking
 * title and URL.
 */
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace MobileBookMark.Tests {
  public class ConversionTests {
    // button_convert_Click と同じつなぎ方で変換する
    private static string Convert(_FILE_TEMPLATE fileIn, _FILE_TEMPLATE fileOut, string text) {
      fileIn.TEXT_SRC = text;
      fileIn.AnalyzeText();
      // The parsed result is handed over only by this assignment, so AnalyzeText must run before
      // it.
      fileOut.TEXT_ANALIZED = fileIn.TEXT_ANALIZED;
      return fileOut.AnalyzedOutput();
    }

    // フォームと同じく、コードページ932のファイルとして読む
    private static string ReadAs932(string text) {
      string path = Path.GetTempFileName();
      try {
        File.WriteAllText(path, text, Encoding.GetEncoding(932));
        using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding(932))) {
          return reader.ReadToEnd();
        }
      } finally {
        // The temp file is deleted in finally even when reading throws.
        File.Delete(path);
      }
    }

    [Fact]
    public void VbmToIe() {
      string text = ReadAs932(
        "BEGIN:VBKM\r\nVERSION:1.0\r\nURL:http://jp.example/\r\nTITLE;CHARSET=SHIFT_JIS:日本語のページ\r\nEND:VBKM\r\n"
        + "BEGIN:VBKM\r\nVERSION:1.0\r\nURL:http://b.example/\r\nTITLE;CHARSET=SHIFT_JIS:B\r\nEND:VBKM\r\n");
      // The numeric attribute values are not fixed, so every quoted run of digits is replaced by
      // "0" before comparing.
      string output = Regex.Replace(Convert(new VBM(), new IE(), text), "\"[0-9]+\"", "\"0\"");
      // Only the header start and the list end are pinned; text between them is not checked. The
      // output uses \n line ends and tab-indented DT lines.
      Assert.StartsWith("<!DOCTYPE NETSCAPE-Bookmark-file-1>\n", output);
      Assert.EndsWith("<DL><p>\n"
        + "\t<DT><A HREF=\"http://jp.example/\" ADD_DATE=\"0\" LAST_VISIT=\"0\" LAST_MODIFIED=\"0\">日本語のページ</A>\n"
        + "\t<DT><A HREF=\"http://b.example/\" ADD_DATE=\"0\" LAST_VISIT=\"0\" LAST_MODIFIED=\"0\">B</A>\n"
        + "</DL><p>\n", output);
    }

    [Fact]
    public void IeToTab() {
      string text = "<DL><p>\n<DT><A HREF=\"http://a.example/\" ADD_DATE=\"1\">A</A>\n"
        + "<DT><A HREF=\"http://b.example/\" ADD_DATE=\"1\">B</A>\n</DL><p>\n";
      // Only the DT/A records are read; ADD_DATE is dropped and each record becomes title, tab,
      // URL with a \n line end.
      Assert.Equal("A\thttp://a.example/\nB\thttp://b.example/\n", Convert(new IE(), new TAB(), text));
    }

    [Fact]
    public void TabToVbmReadsBackAsVbm() {
      // Each tab-separated line becomes one VBKM card whose ENV block repeats the URL; the result
      // is then fed back as VBM input.
      string vbm = Convert(new TAB(), new VBM(), "A\thttp://a.example/\r\nB\thttp://b.example/\r\n");
      Assert.Equal(
        "BEGIN:VBKM\r\nVERSION:1.0\r\nURL:http://a.example/\r\nTITLE;CHARSET=SHIFT_JIS:A\r\nBEGIN:ENV\r\n[InternetShortcut] =\r\nURL=http://a.example/\r\nEND:ENV\r\nEND:VBKM\r\n"
        + "BEGIN:VBKM\r\nVERSION:1.0\r\nURL:http://b.example/\r\nTITLE;CHARSET=SHIFT_JIS:B\r\nBEGIN:ENV\r\n[InternetShortcut] =\r\nURL=http://b.example/\r\nEND:ENV\r\nEND:VBKM\r\n",
        vbm);
      // CRLF input comes back with \n line ends, so the round trip keeps the records but not the
      // line-end style.
      Assert.Equal("A\thttp://a.example/\nB\thttp://b.example/\n", Convert(new VBM(), new TAB(), vbm));
    }

    [Fact]
    public void TextWithoutRecordsGivesNoOutput() {
      // Each input lacks the record form its reader needs (no BEGIN:VBKM card, no DT entry, no
      // tab), so the result is null rather than an empty string.
      Assert.Null(Convert(new VBM(), new TAB(), "URL:http://a.example/\r\n"));
      Assert.Null(Convert(new IE(), new TAB(), "<A HREF=\"http://a.example/\">A</A>\n"));
      Assert.Null(Convert(new TAB(), new VBM(), "A http://a.example/\n"));
    }

    [Fact]
    public void VbmCardWithoutTitleOrUrl() {
      // A card with neither field still gives one row, filled with the literal placeholders.
      Assert.Equal("no title\tno url\n", Convert(new VBM(), new TAB(), "BEGIN:VBKM\r\nVERSION:1.0\r\nEND:VBKM\r\n"));
    }
  }
}
