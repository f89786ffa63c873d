using System;
using DevExpress.Xpo.Metadata;

using SELLEVEL;

namespace uSpotted.Models
{
  public class ByteValueConverter : ValueConverter
  {
    /// <summary>
    /// Readable size text goes into the database as a long; a size never set stays null.
    /// </summary>
    public override object ConvertToStorageType(object value)
    {
      if (value == null) return null;
      return Utils.StrDeFormatByteSize(value.ToString());
    }

    public override object ConvertFromStorageType(object value)
    {
      // A null stays null; anything else throws if it is not a plain integer.
      if (value == null) return null;
      return Utils.StrFormatByteSize(long.Parse(value.ToString()));
    }

    public override Type StorageType
    {
      get { return typeof(long); }
    }
  }
}
