// Stand-in for the runtime's message list: the messages a page shows to the user.
using System.Collections.Generic;

namespace GeneXus.Application
{
   public class msglist
   {
      readonly List<string> items = new List<string>();
      public int DisplayMode { get; set; }
      public IList<string> Items => items;

      public void addItem(string message) { items.Add(message); }

      // type 1 is an error; att names the control the message is about.
      public void addItem(string message, int type, string att) { items.Add(message); }
   }
}
