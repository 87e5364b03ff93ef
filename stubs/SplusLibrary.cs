// Stand-in for the control system's runtime library (Crestron.Logos.SplusLibrary), which no
// registry here serves: the SIMPL+ functions that the three modules call.
using System;
using System.Globalization;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static string ItoA( int value ) { return value.ToString( CultureInfo.InvariantCulture ); }

        /// <summary>The 1-based position of match in source, 0 where there is none.</summary>
        public static int Find( string match, CrestronString source ) { return source.text.IndexOf( match, StringComparison.Ordinal ) + 1; }

        /// <summary>
        /// Takes everything from the start of source up to and including match, found from the
        /// 1-based position start on, out of source and returns it; "" where there is no match.
        /// </summary>
        public static string Remove( string match, CrestronString source, int start )
        {
            int at = source.text.IndexOf( match, start - 1, StringComparison.Ordinal );
            if ( at < 0 ) return "";
            string removed = source.text.Substring( 0, at + match.Length );
            source.text = source.text.Substring( removed.Length );
            return removed;
        }

        public static int Length( CrestronString source ) { return source.text.Length; }
        public static void ClearBuffer( CrestronString source ) { source.text = ""; }
        public static bool TestForTrue( int value ) { return value != 0; }
        public static int BoolToInt( bool value ) { return value ? 1 : 0; }

        /// <summary>Pauses for the given hundredths of a second.</summary>
        public static void Delay( int hundredths ) { Thread.Sleep( hundredths * 10 ); }
    }
}
