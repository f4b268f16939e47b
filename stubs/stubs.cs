// Stand-ins for Paint.NET (the host) and the scanner
using System;
using System.Drawing;
using System.IO;

namespace PaintDotNet
{
  public enum FileTypeFlags { SupportsLoading }
  public class Document
  {
    public Bitmap Image;
    public static Document FromImage(Bitmap image) { return new Document { Image = image }; }
  }
  public interface IFileTypeFactory { FileType[] GetFileTypeInstances(); }
  public abstract class FileType
  {
    string title;
    public FileType(string name, FileTypeFlags flags, string[] extensions) { title = name + " " + extensions[0]; }
    protected abstract Document OnLoad(Stream input);
    static void Main(string[] args)
    {
      FileType type = new pdtwain.MyFileTypeFactory().GetFileTypeInstances()[0];
      Document document = type.OnLoad(File.OpenRead(args[0]));
      Console.WriteLine(type.title + ": " + (document == null ? "nothing" : document.Image.Width + "x" + document.Image.Height));
    }
  }
}
namespace TWAINLocalServerLib
{
  public interface TWAINDotNet { void Scan(ref byte[] image); }
  public class TWAINDotNetClass : TWAINDotNet
  {
    /// <summary>
    /// This stub returns the bytes of the file named by the TWAIN_SCAN environment variable instead
    /// of acquiring an image from a scanner.
    /// </summary>
    public void Scan(ref byte[] image) { image = File.ReadAllBytes(Environment.GetEnvironmentVariable("TWAIN_SCAN")); }
  }
}
