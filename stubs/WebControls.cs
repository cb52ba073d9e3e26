// Stand-in for the GeneXus runtime's web controls (GxClasses): the list control behind a combo box.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace GeneXus.WebControls
{
   public class GXWebListControl
   {
      public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
      public string Name = "";
      public string WebTags = "";
      public string CurrentValue = "";
      public int Enabled = 1;

      public int ItemCount => Items.Count;

      public void addItem( string value, string text, short order ) { Items.Add( new KeyValuePair<string, string>( value, text ) ); }

      public void removeAllItems( ) { Items.Clear( ); }

      // v when the list holds it, else the first item's value.
      public string getValidValue( string v )
      {
         return Items.Any( i => i.Key == v ) ? v : Items.Count > 0 ? Items[0].Key : "";
      }

      // The items as [[value, text], ...].
      public string ToJavascriptSource( )
      {
         return JsonSerializer.Serialize( Items.Select( i => new[] { i.Key, i.Value } ) );
      }
   }

   public class GXCombobox : GXWebListControl
   {
   }
}
