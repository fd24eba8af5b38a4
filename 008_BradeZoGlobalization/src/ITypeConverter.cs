/*
 * Converter contract for turning values to and from strings and other objects. CanConvertFrom and
 * CanConvertTo tell a caller which source and destination types are supported before converting.
 */
using System;

namespace BradeZo.Globalization
{
   public interface ITypeConverter
   {
      string ConvertToString( object value );
      object ConvertTo( object value , Type destinationType );
      object ConvertFromString( string text );
      object ConvertFrom( object value );
      bool CanConvertFrom( Type sourceType ); 
      bool CanConvertTo( Type destinationType ); 
   }
}
