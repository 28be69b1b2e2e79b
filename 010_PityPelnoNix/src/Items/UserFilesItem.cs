/*
 * One user file within a ZestawPackItem: base64 content plus an Xml string.
 */
namespace Pity.PelnoNix.Items
{
   public class UserFilesItem
    {
        public string FileBase64 { get; set; }
        public bool Podatnik { get; set; }
        public string Xml { get; set; }
    }
}
