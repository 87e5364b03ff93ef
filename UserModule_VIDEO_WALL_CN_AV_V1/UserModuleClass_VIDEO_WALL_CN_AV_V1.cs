/*
 * Turns control-system input events into CRLF-terminated text commands for a video wall
 * controller, and drains the controller's replies one line at a time. Each pulse on a digital
 * input, or each change on an analog or string input, builds one command that embeds the
 * VW_HANDLER parameter and writes it to TO_DEVICE. Preset commands go out only for values 1
 * through 9, and a name command only for a non-empty name. Replies pile up in the FROM_DEVICE
 * buffer. Complete lines are removed from it and printed only while DEBUGMODE is nonzero; nothing
 * else reads them. LogosSplusInitialize must create and register every signal and attach the
 * handlers before any event can reach them, while FunctionMain only waits for that initialization
 * to finish.
 */
#define __SIMPLSHARP__
using System;
using System.Collections.Generic;
using System.Timers;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using Crestron.SimplSharp.Net.Http; 					//--> Http
using Crestron.SimplSharp.Net; 							//--> Https
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        		// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    		// For System Monitor Access
using Crestron.SimplSharpPro.DeviceSupport;         	// For Generic Device Support
using Crestron.SimplSharpPro.Ethernet; 
using Crestron.SimplSharp.Cryptography; 
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using UserModule_VIDEO_WALL_CN_AV_V1;

namespace UserModule_VIDEO_WALL_CN_AV_V1
{
    public class UserModuleClass_VIDEO_WALL_CN_AV_V1 : SplusObject
    {
        /// <summary>
        /// Static, so one instance of this section is shared by every module object of this class.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// These numbers are the keys under which LogosSplusInitialize registers each signal.
        /// Analog and serial inputs share one numbering: 0 to 2 are the analog inputs, and 3 and 4
        /// are the name string and the reply buffer. A new analog or serial input therefore needs a
        /// number not already taken in either group.
        /// </summary>
        private const uint GET_VIDEO_WALL_STATUS__DigitalInput__ = 0;
        private const uint CREATE_VIDE_WALL__DigitalInput__ = 1;
        private const uint DELETE_VIDE_WALL__DigitalInput__ = 2;
        private const uint CREATE_VIDEOWALL_PRESET__AnalogSerialInput__ = 0;
        private const uint DELETE_VIDEOWALL_PRESET__AnalogSerialInput__ = 1;
        private const uint APPLY_VIDEOWALL_PRESET__AnalogSerialInput__ = 2;
        private const uint VIDEO_WALL_NAME__AnalogSerialInput__ = 3;
        private const uint FROM_DEVICE__AnalogSerialInput__ = 4;
        private const uint TO_DEVICE__AnalogSerialOutput__ = 0;
        /// <summary>
        /// Parameter keys start at 10 and are registered in m_ParameterList, separately from the
        /// input and output keys.
        /// </summary>
        private const uint DEBUGMODE__Parameter__ = 10;
        private const uint VW_HANDLER__Parameter__ = 11;
        private const uint VW_ROW__Parameter__ = 12;
        private const uint VW_COLUMN__Parameter__ = 13;
        
        DigitalInput GET_VIDEO_WALL_STATUS;
        DigitalInput CREATE_VIDE_WALL;
        DigitalInput DELETE_VIDE_WALL;
        AnalogInput CREATE_VIDEOWALL_PRESET;
        AnalogInput DELETE_VIDEOWALL_PRESET;
        AnalogInput APPLY_VIDEOWALL_PRESET;
        StringInput VIDEO_WALL_NAME;
        
        /// <summary>
        /// FROM_DEVICE keeps received bytes until a full CRLF line can be taken out. TO_DEVICE
        /// carries every outgoing command.
        /// </summary>
        BufferInput FROM_DEVICE; 
        StringOutput TO_DEVICE; 
        
        UShortParameter DEBUGMODE;
        /// <summary>
        /// VW_HANDLER is written into every outgoing command as the wall handle. VW_ROW and
        /// VW_COLUMN are used only by the create sequence.
        /// </summary>
        UShortParameter VW_HANDLER;
        UShortParameter VW_ROW;
        UShortParameter VW_COLUMN;
        
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Sends a status request for the configured handle. For example, with VW_HANDLER 2 it
        /// sends "GET WALL 2 STATUS\r\n".
        /// </summary>
        object GET_VIDEO_WALL_STATUS_OnPush_0(Object __EventInfo__)
        
            { 
            try
            {
                // Every handler follows the same frame: it gets an execution context from the
                // signal event, sends exceptions to ObjectCatchHandler, and runs
                // ObjectFinallyHandler on every exit, including after an exception.
                SignalEventArgs e = (SignalEventArgs)__EventInfo__;
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
                __context__.SourceCodeLine = 131;
                TO_DEVICE  .UpdateValue ( "GET WALL " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + " STATUS" + "\r\n"  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends two commands in a fixed order: create the handle, then set its layout. With handle 1,
    /// column 3 and row 2 the output is "CREATE WALL HANDLE 1\r\n" followed by "SET WALL 1 C 3 R
    /// 2\r\n". Columns come before rows in the text.
    /// </summary>
    object CREATE_VIDE_WALL_OnPush_1(Object __EventInfo__)
    
        
        
        { 
        try
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 135;
            TO_DEVICE  .UpdateValue ( "CREATE WALL HANDLE " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + "\r\n"  ) ; 
            __context__.SourceCodeLine = 136;
            // Pauses between the two writes, so the layout command does not follow the create
            // command at once. Functions.Delay counts in hundredths of a second, so 10 is about a
            // tenth of a second.
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 137;
            TO_DEVICE  .UpdateValue ( "SET WALL " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + " C " + Functions.ItoA (  (int) ( VW_COLUMN .Value ) ) + " R " + Functions.ItoA (  (int) ( VW_ROW .Value ) ) + "\r\n"  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__EventInfo__); }
        return this;
        
    }
    
/// <summary>
/// Sends the delete command for the configured handle, e.g. "DELETE WALL HANDLE 1\r\n".
/// </summary>
object DELETE_VIDE_WALL_OnPush_2(Object __EventInfo__)

    
    
{ 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 141;
        TO_DEVICE  .UpdateValue ( "DELETE WALL HANDLE " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + "\r\n"  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Stores a preset number on the wall. Only values 1 to 9 pass the check; 0 and anything from 10 up
/// send nothing. With handle 1 and a value of 3 it sends "CREATE WALL 1 PRESET 3\r\n".
/// </summary>
object CREATE_VIDEOWALL_PRESET_OnChange_3(Object __EventInfo__)

    
    
{ 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 145;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( CREATE_VIDEOWALL_PRESET  .UshortValue > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( CREATE_VIDEOWALL_PRESET  .UshortValue < 10 ) ) ) ) ) 
            { 
            __context__.SourceCodeLine = 147;
            TO_DEVICE  .UpdateValue ( "CREATE WALL " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + " PRESET " + Functions.ItoA (  (int) ( CREATE_VIDEOWALL_PRESET  .UshortValue ) ) + "\r\n"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Same 1 to 9 range as the create handler. With handle 2 and a value of 9 it sends "APPLY WALL 2
/// PRESET 9\r\n", while a value of 10 is ignored.
/// </summary>
object APPLY_VIDEOWALL_PRESET_OnChange_4(Object __EventInfo__)

    
    
{ 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 152;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( APPLY_VIDEOWALL_PRESET  .UshortValue > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( APPLY_VIDEOWALL_PRESET  .UshortValue < 10 ) ) ) ) ) 
            { 
            __context__.SourceCodeLine = 154;
            TO_DEVICE  .UpdateValue ( "APPLY WALL " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + " PRESET " + Functions.ItoA (  (int) ( APPLY_VIDEOWALL_PRESET  .UshortValue ) ) + "\r\n"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Same 1 to 9 range. For example, handle 1 with a value of 4 sends "DELETE WALL 1 PRESET 4\r\n".
/// </summary>
object DELETE_VIDEOWALL_PRESET_OnChange_5(Object __EventInfo__)

    
    
{ 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 159;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( DELETE_VIDEOWALL_PRESET  .UshortValue > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( DELETE_VIDEOWALL_PRESET  .UshortValue < 10 ) ) ) ) ) 
            { 
            __context__.SourceCodeLine = 161;
            TO_DEVICE  .UpdateValue ( "DELETE WALL " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + " PRESET " + Functions.ItoA (  (int) ( DELETE_VIDEOWALL_PRESET  .UshortValue ) ) + "\r\n"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Renames the wall whenever the name input changes. An empty string sends nothing. The input holds
/// up to 16 characters, so a value of "Lobby" with handle 2 sends "SET WALL 2 NAME Lobby\r\n".
/// </summary>
object VIDEO_WALL_NAME_OnChange_6(Object __EventInfo__)

    
    
{ 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 167;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( VIDEO_WALL_NAME ) > 0 )  ) ) 
            { 
            __context__.SourceCodeLine = 169;
            TO_DEVICE  .UpdateValue ( "SET WALL " + Functions.ItoA (  (int) ( VW_HANDLER .Value ) ) + " NAME " + VIDEO_WALL_NAME  + "\r\n"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Takes every complete CRLF line out of the buffer on each change. A trailing partial line stays
/// behind until a later change finishes it. For example, with "OK\r\nWA" buffered, Find returns 3
/// and Remove takes out "OK\r\n", leaving "WA"; the next Find returns 0 and the loop stops.
/// </summary>
object FROM_DEVICE_OnChange_7(Object __EventInfo__)

    
    
{ 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        CrestronString str;
        // Scratch holder for one extracted line, with a capacity of 256 characters.
        str  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        ushort endIndex = 0;
        
        
        __context__.SourceCodeLine = 179;
        // Find gives the 1-based position of the delimiter, or 0 when none is present, and 0 is
        // what ends the loop.
        endIndex = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
        __context__.SourceCodeLine = 180;
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( endIndex > 0 ) ))  ) 
            { 
            __context__.SourceCodeLine = 181;
            // Remove cuts everything up to and including the delimiter out of FROM_DEVICE. The
            // buffer shrinks on each pass, which is what lets the loop finish.
            str  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_DEVICE , (int)( endIndex ) )  ) ; 
            __context__.SourceCodeLine = 183;
            if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                {__context__.SourceCodeLine = 183;
                Print( "[From_Device]str = {0}\r\n" , str ) ; }
            
            __context__.SourceCodeLine = 184;
            // Empties the line holder before the next line is taken out.
            Functions.ClearBuffer ( str ) ; 
            __context__.SourceCodeLine = 185;
            endIndex = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
            __context__.SourceCodeLine = 180;
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Startup only waits until initialization is complete; no state is set up here.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 198;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    

/// <summary>
/// Builds each signal with its key, adds it to the base class's list for its kind, and then
/// attaches the handlers. A signal must be created before its handler is added, or the Add calls
/// would have nothing to attach to. FROM_DEVICE is the only handler registered with a true flag.
/// </summary>
public override void LogosSplusInitialize()
{
    
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    GET_VIDEO_WALL_STATUS = new DigitalInput( GET_VIDEO_WALL_STATUS__DigitalInput__, this );
    m_DigitalInputList.Add( GET_VIDEO_WALL_STATUS__DigitalInput__, GET_VIDEO_WALL_STATUS );
    
    CREATE_VIDE_WALL = new DigitalInput( CREATE_VIDE_WALL__DigitalInput__, this );
    m_DigitalInputList.Add( CREATE_VIDE_WALL__DigitalInput__, CREATE_VIDE_WALL );
    
    DELETE_VIDE_WALL = new DigitalInput( DELETE_VIDE_WALL__DigitalInput__, this );
    m_DigitalInputList.Add( DELETE_VIDE_WALL__DigitalInput__, DELETE_VIDE_WALL );
    
    CREATE_VIDEOWALL_PRESET = new AnalogInput( CREATE_VIDEOWALL_PRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CREATE_VIDEOWALL_PRESET__AnalogSerialInput__, CREATE_VIDEOWALL_PRESET );
    
    DELETE_VIDEOWALL_PRESET = new AnalogInput( DELETE_VIDEOWALL_PRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DELETE_VIDEOWALL_PRESET__AnalogSerialInput__, DELETE_VIDEOWALL_PRESET );
    
    APPLY_VIDEOWALL_PRESET = new AnalogInput( APPLY_VIDEOWALL_PRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( APPLY_VIDEOWALL_PRESET__AnalogSerialInput__, APPLY_VIDEOWALL_PRESET );
    
    // The second argument caps the name at 16 characters.
    VIDEO_WALL_NAME = new StringInput( VIDEO_WALL_NAME__AnalogSerialInput__, 16, this );
    m_StringInputList.Add( VIDEO_WALL_NAME__AnalogSerialInput__, VIDEO_WALL_NAME );
    
    
    TO_DEVICE = new StringOutput( TO_DEVICE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DEVICE__AnalogSerialOutput__, TO_DEVICE );
    
    // The reply buffer holds up to 4096 bytes.
    FROM_DEVICE = new BufferInput( FROM_DEVICE__AnalogSerialInput__, 4096, this );
    m_StringInputList.Add( FROM_DEVICE__AnalogSerialInput__, FROM_DEVICE );
    
    DEBUGMODE = new UShortParameter( DEBUGMODE__Parameter__, this );
    m_ParameterList.Add( DEBUGMODE__Parameter__, DEBUGMODE );
    
    VW_HANDLER = new UShortParameter( VW_HANDLER__Parameter__, this );
    m_ParameterList.Add( VW_HANDLER__Parameter__, VW_HANDLER );
    
    VW_ROW = new UShortParameter( VW_ROW__Parameter__, this );
    m_ParameterList.Add( VW_ROW__Parameter__, VW_ROW );
    
    VW_COLUMN = new UShortParameter( VW_COLUMN__Parameter__, this );
    m_ParameterList.Add( VW_COLUMN__Parameter__, VW_COLUMN );
    
    
    GET_VIDEO_WALL_STATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VIDEO_WALL_STATUS_OnPush_0, false ) );
    CREATE_VIDE_WALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( CREATE_VIDE_WALL_OnPush_1, false ) );
    DELETE_VIDE_WALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( DELETE_VIDE_WALL_OnPush_2, false ) );
    CREATE_VIDEOWALL_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( CREATE_VIDEOWALL_PRESET_OnChange_3, false ) );
    APPLY_VIDEOWALL_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( APPLY_VIDEOWALL_PRESET_OnChange_4, false ) );
    DELETE_VIDEOWALL_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( DELETE_VIDEOWALL_PRESET_OnChange_5, false ) );
    VIDEO_WALL_NAME.OnSerialChange.Add( new InputChangeHandlerWrapper( VIDEO_WALL_NAME_OnChange_6, false ) );
    FROM_DEVICE.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_DEVICE_OnChange_7, true ) );
    
    // The NVRAM structure declares no fields, so it holds no values across restarts.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the base class.
/// </summary>
public UserModuleClass_VIDEO_WALL_CN_AV_V1 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Returns 1 for null and 0 otherwise, an integer instead of a bool.
/// </summary>
public int IsNull (object obj){
    {
        return (obj == null ? 1 : 0) ;
    }
    
    }


[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}



/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool. Wait takes its timeout
/// in milliseconds.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex in the same way: WaitForMutex returns 1 or 0, and Close and ReleaseMutex pass
/// straight through to the base class.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}
}
