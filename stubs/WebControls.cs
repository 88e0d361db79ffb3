// Stand-in for the runtime library that src/ was generated against (not to be had): the page's
// form and its multi-value controls. Written from their callers in src/.
using System.Collections.Generic;
using System.Text;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebControl
   {
      public string Name = "";
      public string WebTags = "";
      public int Enabled = 1;
   }

   public class GXCheckbox : GXWebControl
   {
      public string Caption = "";
      /// <summary>Kept as set; a box posts "true" when ticked and nothing otherwise.</summary>
      public string CheckedValue = "";
   }

   public class GXCombobox : GXWebControl
   {
      public List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
      public string CurrentValue = "";

      public int ItemCount { get { return Items.Count; } }

      /// <summary>An item of the same value is replaced.</summary>
      public void addItem( string value, string description, short index )
      {
         Items.RemoveAll( it => it.Key == value);
         Items.Add( new KeyValuePair<string, string>( value, description));
      }

      /// <summary>The value when an item has it (trailing blanks aside), else the first item's.</summary>
      public string getValidValue( string value )
      {
         foreach ( KeyValuePair<string, string> it in Items )
            if ( StringUtil.RTrim( it.Key) == StringUtil.RTrim( value) ) return it.Key;
         return Items.Count > 0 ? Items[0].Key : value;
      }

      /// <summary>The items and the selected value as JSON: {"v":[["code","text"],...],"s":"code"}.</summary>
      public string ToJavascriptSource( )
      {
         StringBuilder sb = new StringBuilder( "{\"v\":[");
         for ( int i = 0; i < Items.Count; i++ )
            sb.Append( i > 0 ? "," : "").Append( "[\"" + GXUtil.EncodeJSConstant( Items[i].Key) + "\",\"" + GXUtil.EncodeJSConstant( Items[i].Value) + "\"]");
         return sb.Append( "],\"s\":\"" + GXUtil.EncodeJSConstant( CurrentValue) + "\"}").ToString();
      }
   }
}

namespace GeneXus.Http
{
   public class GXMetaCollection
   {
      public List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

      public void addItem( string name, string content, int type )
      {
         Items.Add( new KeyValuePair<string, string>( name, content));
      }
   }

   public class GXStringCollection
   {
      List<string> items = new List<string>();
      public int Count { get { return items.Count; } }
      /// <summary>Counted from 1.</summary>
      public string Item( int i ) { return items[i - 1]; }
   }

   public class GXWebForm
   {
      public string Internalname = "";
      public string Headerrawhtml = "";
      public string Background = "";
      public string Caption = "";
      public string Class = "";
      public int Textcolor;
      public int Backcolor;
      public GXMetaCollection Meta = new GXMetaCollection();
      public GXMetaCollection Metaequiv = new GXMetaCollection();
      public GXStringCollection Jscriptsrc = new GXStringCollection();
   }
}
