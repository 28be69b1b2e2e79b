/*
 * One file in UploadZestaw's readyFiles array, its content base64-encoded.
 */
namespace Pity.PelnoNix.Items
{
  public class ReadyFilesItem
    {
      public string FileBase64 { get; set; }
      public bool Main { get; set; }
      public string Nazwa { get; set; }
      public string RodzajFormualrza { get; set; }
    }
}
