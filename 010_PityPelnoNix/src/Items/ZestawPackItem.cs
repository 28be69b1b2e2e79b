/*
 * Full content of one set returned by ApiClass.GetZestaw. Its lists are null when the reply lacks
 * them or the call failed.
 */
using System.Collections.Generic;

namespace Pity.PelnoNix.Items
{
  public class ZestawPackItem
    {
        public List<UserFilesItem> UserFiles { get; set; }
        public List<DonationPostItem> Donations { get; set; }
        public List<ChildPostItem> Childs { get; set; }
        public List<DonationOtherPostItem> DonationsOther{ get; set; }
    }
}
