using System;
using DevExpress.Xpo.Metadata;

using SELLEVEL;

namespace uSpotted.Models
{
  public class ByteValueConverter : ValueConverter
  {
    /// <summary>
    /// Readable size text goes into the database as a long.
    /// </summary>
    public override object ConvertToStorageType(object value)
    {
      return Utils.StrDeFormatByteSize(value.ToString());
    }

    public override object ConvertFromStorageType(object value)
    {
      // Throws if the stored value is not a plain integer.
      return Utils.StrFormatByteSize(long.Parse(value.ToString()));
    }

    public override Type StorageType
    {
      get { return typeof(long); }
    }
  }
}
