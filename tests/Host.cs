using System;
using System.Collections.Generic;
using System.IO;
using Crestron.Logos.SplusObjects;

// The tests capture standard output, where the modules print.
[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

/// <summary>
/// Joins a module as the example does: created, signals registered, parameters set, FunctionMain
/// run; then changes its inputs and keeps each value written to TO_DEVICE.
/// </summary>
class Host
{
    readonly SplusObject module;
    public readonly List<string> Sent = new List<string>();

    public Host( Type type, params string[] parameters )
    {
        module = (SplusObject)Activator.CreateInstance( type, "TEST", "1", CrestronStringEncoding.eEncodingASCII );
        module.LogosSplusInitialize();
        foreach ( string parameter in parameters )
        {
            string[] pair = parameter.Split( '=' );
            ((UShortParameter)module.GetSignal( pair[0] )).Value = ushort.Parse( pair[1] );
        }
        ((StringOutput)module.GetSignal( "TO_DEVICE" )).ValueChanged += Sent.Add;
        module.FunctionMain( null );
    }

    public void Digital( string input, bool value ) { ((DigitalInput)module.GetSignal( input )).SetValue( value ); }
    public void Push( string input ) { Digital( input, true ); Digital( input, false ); }
    public void Analog( string input, ushort value ) { ((AnalogInput)module.GetSignal( input )).SetValue( value ); }
    public void Serial( string input, string value ) { ((StringInput)module.GetSignal( input )).SetValue( value ); }

    /// <summary>What the module prints while the serial input takes each value in turn.</summary>
    public string Printed( string input, params string[] values )
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut( printed );
        try { foreach ( string value in values ) Serial( input, value ); }
        finally { Console.SetOut( console ); }
        return printed.ToString();
    }
}
