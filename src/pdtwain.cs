/*
 * Defines a Paint.NET file type for ".pdtwain" that only loads; its loader never reads the given
 * stream but decodes bytes returned by a TWAIN scan into a document, and a factory exposes it.
 */
using PaintDotNet;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace pdtwain
{
  public class MyFileType : FileType
  {
    public MyFileType() : base("TWAIN Input", FileTypeFlags.SupportsLoading, new string[]{".pdtwain"}) { }
    protected override Document OnLoad(Stream input)
    {
      byte[] raw = null;
      try
      {
        TWAINLocalServerLib.TWAINDotNet d = new TWAINLocalServerLib.TWAINDotNetClass();
        // If Scan leaves raw null, raw.Length throws, so the catch shows the message and returns
        // null.
        d.Scan(ref raw);
        if (raw.Length > 0)
        {
          return Document.FromImage(new Bitmap(new System.IO.MemoryStream(raw)));
        }
        else return null;
      }
      catch
      {
        MessageBox.Show("Problem Importing File");
        return null;
      }
    }
  }
  public class MyFileTypeFactory : PaintDotNet.IFileTypeFactory
  {
    public PaintDotNet.FileType[] GetFileTypeInstances()
    {
      return new PaintDotNet.FileType[] { new MyFileType() };
    }
  }
}
