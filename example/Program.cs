// Does the control system's part for one module: creates it, registers its signals, sets its
// parameters, runs FunctionMain, then changes its inputs from standard input, a line at a time,
// and prints each value the module writes to TO_DEVICE.
using System;
using System.Linq;
using Crestron.Logos.SplusObjects;
using UserModule_DECODER_CN_AV_V1;
using UserModule_ENCODER_CN_AV_V1;
using UserModule_VIDEO_WALL_CN_AV_V1;

string name = args.Length > 0 ? args[0] : "";
SplusObject module = name switch
{
    "DECODER" => new UserModuleClass_DECODER_CN_AV_V1( name, "1", CrestronStringEncoding.eEncodingASCII ),
    "ENCODER" => new UserModuleClass_ENCODER_CN_AV_V1( name, "1", CrestronStringEncoding.eEncodingASCII ),
    "VIDEO_WALL" => new UserModuleClass_VIDEO_WALL_CN_AV_V1( name, "1", CrestronStringEncoding.eEncodingASCII ),
    _ => null
};
if ( module == null )
{
    Console.Error.WriteLine( "usage: dotnet run --project example -- DECODER|ENCODER|VIDEO_WALL NAME=VALUE ..." );
    return 2;
}

module.LogosSplusInitialize();
foreach ( string[] pair in args.Skip( 1 ).Select( arg => arg.Split( '=', 2 ) ) )
{
    if ( module.GetSignal( pair[0] ) is UShortParameter parameter ) parameter.Value = ushort.Parse( pair[1] );
    else Console.WriteLine( pair[0] + " is not a parameter of " + name );
}
((StringOutput)module.GetSignal( "TO_DEVICE" )).ValueChanged += value => Console.WriteLine( "TO_DEVICE " + value.Replace( "\r", "\\r" ).Replace( "\n", "\\n" ) );
module.FunctionMain( null );

string line;
while ( (line = Console.ReadLine()) != null )
{
    string[] parts = line.Split( ' ', 2 );
    string value = parts.Length > 1 ? parts[1] : "";
    switch ( module.GetSignal( parts[0] ) )
    {
        case DigitalInput digital: digital.SetValue( true ); digital.SetValue( false ); break;
        case AnalogInput analog: analog.SetValue( ushort.Parse( value ) ); break;
        case StringInput serial: serial.SetValue( value.Replace( "\\r", "\r" ).Replace( "\\n", "\n" ) ); break;
        default: Console.WriteLine( parts[0] + " is not an input of " + name ); break;
    }
}
return 0;
