/*
 * Response envelope: Data holds the payload and Errors the error entries.
 */
using System.Collections.Generic;

namespace Pity.PelnoNix.Items
{
  public class ReturnItem
    {
      public object Data { get; set; }
      public List<Error> Errors { get; set; }
    }
}
