// Stand-in for the control system's runtime library (Crestron.Logos.SplusObjects), which no
// registry here serves. Written from what the three modules call: the module base class, its
// signals and strings, so that a host (the example program, the tests) can create a module, set
// its parameters, change its inputs and see what it writes to its outputs.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public abstract class SplusObject
    {
        readonly string InstanceName;
        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();
        protected SplusStructureBase NVRAM;

        protected SplusObject( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) { this.InstanceName = InstanceName; }

        public abstract object FunctionMain( object __obj__ );
        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();

        protected SplusExecutionContext SplusThreadStartCode( SignalEventArgs e ) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }
        protected void ObjectCatchHandler( Exception e ) { Console.WriteLine( InstanceName + ": " + e ); }
        protected void ObjectFinallyHandler() {}
        protected void ObjectFinallyHandler( object __EventInfo__ ) {}
        // The host runs FunctionMain only after it has registered the signals and set the
        // parameters, so initialization is complete by then.
        protected void WaitForInitializationComplete() {}
        protected void Print( string format, params object[] args ) { Console.Write( format, args ); }

        /// <summary>
        /// For the host, which knows a signal by the name the module declares it under: the
        /// module's index constant for that name, then the signal registered under that index.
        /// Null where the module declares no such signal.
        /// </summary>
        public object GetSignal( string name )
        {
            return Registered( m_DigitalInputList, name + "__DigitalInput__" ) ?? Registered( m_AnalogInputList, name + "__AnalogSerialInput__" )
                ?? Registered( m_StringInputList, name + "__AnalogSerialInput__" ) ?? Registered( m_StringOutputList, name + "__AnalogSerialOutput__" )
                ?? Registered( m_ParameterList, name + "__Parameter__" );
        }

        object Registered<T>( Dictionary<uint, T> list, string constant ) where T : class
        {
            FieldInfo index = GetType().GetField( constant, BindingFlags.NonPublic | BindingFlags.Static );
            T signal;
            return index != null && list.TryGetValue( (uint)index.GetValue( null ), out signal ) ? signal : null;
        }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs {}

    public class InputChangeHandlerWrapper
    {
        public readonly Func<object, object> Handler;
        // The flag changes nothing here: every handler runs at once on the host's thread.
        public InputChangeHandlerWrapper( Func<object, object> handler, bool flag ) { Handler = handler; }
    }

    public class InputChangeHandlerList : List<InputChangeHandlerWrapper>
    {
        internal void Run() { foreach ( InputChangeHandlerWrapper wrapper in ToArray() ) wrapper.Handler( new SignalEventArgs() ); }
    }

    public class DigitalInput
    {
        bool value;
        public readonly InputChangeHandlerList OnDigitalPush = new InputChangeHandlerList();
        public DigitalInput( uint index, SplusObject owner ) {}

        /// <summary>Host side: a rising edge runs the push handlers; a release runs none.</summary>
        public void SetValue( bool newValue )
        {
            bool rising = newValue && !value;
            value = newValue;
            if ( rising ) OnDigitalPush.Run();
        }
    }

    public class AnalogInput
    {
        public ushort UshortValue { get; private set; }
        public readonly InputChangeHandlerList OnAnalogChange = new InputChangeHandlerList();
        public AnalogInput( uint index, SplusObject owner ) {}

        /// <summary>Host side: each value runs the change handlers.</summary>
        public void SetValue( ushort newValue ) { UshortValue = newValue; OnAnalogChange.Run(); }
    }

    /// <summary>Text that keeps at most its capacity; its text is what ToString gives.</summary>
    public class CrestronString
    {
        readonly int capacity;
        internal string text = "";
        public CrestronString( CrestronStringEncoding encoding, int capacity, SplusObject owner ) { this.capacity = capacity; }
        public void UpdateValue( string value ) { text = value.Length > capacity ? value.Substring( 0, capacity ) : value; }
        public override string ToString() { return text; }
    }

    public class StringInput : CrestronString
    {
        public readonly InputChangeHandlerList OnSerialChange = new InputChangeHandlerList();
        public StringInput( uint index, int length, SplusObject owner ) : base( CrestronStringEncoding.eEncodingASCII, length, owner ) {}

        /// <summary>Host side: keeps at most the declared length, then runs the change handlers.</summary>
        public virtual void SetValue( string value ) { UpdateValue( value ); OnSerialChange.Run(); }
    }

    /// <summary>A serial input that appends what arrives to what it holds, up to its capacity.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput( uint index, int capacity, SplusObject owner ) : base( index, capacity, owner ) {}
        public override void SetValue( string value ) { base.SetValue( text + value ); }
    }

    public class StringOutput
    {
        /// <summary>Host side: raised with each value the module writes.</summary>
        public event Action<string> ValueChanged;
        public StringOutput( uint index, SplusObject owner ) {}
        public void UpdateValue( string value ) { if ( ValueChanged != null ) ValueChanged( value ); }
    }

    public class UShortParameter
    {
        public ushort Value { get; set; }
        public UShortParameter( uint index, SplusObject owner ) {}
    }

    public class SocketInfo
    {
        public SocketInfo( int count, SplusObject owner ) {}
        public string ResolveHostName( string hostName ) { return Dns.GetHostAddresses( hostName )[0].ToString(); }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }

    [AttributeUsage( AttributeTargets.Class )]
    public class SplusStructAttribute : Attribute
    {
        // The modules pass (-1, true, false); nothing here reads the values.
        public SplusStructAttribute( int index, bool first, bool second ) {}
    }

    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject owner ) {}
        // The modules' NVRAM structures hold no members, so there is nothing to list.
        public void PopulateCustomAttributeList( bool flag ) {}
    }
}
