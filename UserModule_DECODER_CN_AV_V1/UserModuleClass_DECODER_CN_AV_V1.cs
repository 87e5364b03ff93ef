/*
 * Turns the signals of this SplusObject into ASCII command lines for one device and splits the
 * device's replies into lines. Each digital push, analog change or DEC_NAME change builds one
 * command starting with "GET DEC " or "SET DEC ", then the DECODER_ID parameter, then fixed or
 * input-derived words, and writes it to TO_DEVICE. Text arriving in FROM_DEVICE is cut at each CR
 * LF, and each line is printed only when DEBUGMODE is non-zero. LogosSplusInitialize must run
 * first: it creates every signal under its index constant, registers it, and only then attaches
 * the handlers. FunctionMain then just waits for initialization. The only state shared between
 * handlers is GSWITCHMODE, which DEC_SWITCH_MODE writes and DEC_SWITCH_ENC reads; every other
 * handler works from the current input and parameter values alone.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_DECODER_CN_AV_V1
{
    /// <summary>
    /// One instance addresses one device number, because every command it sends carries that
    /// instance's DECODER_ID. Several instances with different DECODER_ID values can therefore
    /// share one serial link, and each keeps its own GSWITCHMODE.
    /// </summary>
    public class UserModuleClass_DECODER_CN_AV_V1 : SplusObject
    {
        /// <summary>
        /// Because the field is static, one CCriticalSection object is shared by every instance of
        /// this class in the program, not created per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// The digital input constants run from 0 to 40 without gaps, one per push handler.
        /// LogosSplusInitialize uses each value both to construct the DigitalInput and as its key
        /// in m_DigitalInputList, so the number here is the index the signal is created with.
        /// </summary>
        private const uint GET_DEC_STATUS__DigitalInput__ = 0;
        private const uint DEC_REBOOT__DigitalInput__ = 1;
        private const uint DEC_LED_ON__DigitalInput__ = 2;
        private const uint DEC_LED_OFF__DigitalInput__ = 3;
        private const uint DEC_LED_90__DigitalInput__ = 4;
        /// <summary>
        /// OUTPUT ON and OUTPUT OFF are separate inputs at 5 and 6 rather than one toggled input.
        /// The same pattern holds for every ON and OFF pair below.
        /// </summary>
        private const uint DEC_OUTPUT_ON__DigitalInput__ = 5;
        private const uint DEC_OUTPUT_OFF__DigitalInput__ = 6;
        private const uint DEC_OUTPUT_MUTE_ON__DigitalInput__ = 7;
        private const uint DEC_OUTPUT_MUTE_OFF__DigitalInput__ = 8;
        private const uint DEC_OUTPUT_OSD_ON__DigitalInput__ = 9;
        private const uint DEC_OUTPUT_OSD_OFF__DigitalInput__ = 10;
        private const uint DEC_IR_VOL_5V__DigitalInput__ = 11;
        private const uint DEC_IR_VOL_12V__DigitalInput__ = 12;
        private const uint DEC_IO_VOL_5V__DigitalInput__ = 13;
        private const uint DEC_IO_VOL_12V__DigitalInput__ = 14;
        /// <summary>
        /// The IO port inputs take four indexes per port, 15 to 22: two for direction and two for
        /// output level, for ports 1 and 2.
        /// </summary>
        private const uint DEC_IO1_DIR_IN__DigitalInput__ = 15;
        private const uint DEC_IO1_DIR_OUT__DigitalInput__ = 16;
        private const uint DEC_IO2_DIR_IN__DigitalInput__ = 17;
        private const uint DEC_IO2_DIR_OUT__DigitalInput__ = 18;
        private const uint DEC_IO1_OUT_LOW__DigitalInput__ = 19;
        private const uint DEC_IO1_OUT_HIGH__DigitalInput__ = 20;
        private const uint DEC_IO2_OUT_LOW__DigitalInput__ = 21;
        private const uint DEC_IO2_OUT_HIGH__DigitalInput__ = 22;
        /// <summary>
        /// Relay inputs 23 to 26 follow the same layout as the IO ports: one index for OPEN and one
        /// for CLOSE per relay.
        /// </summary>
        private const uint DEC_RELAY1_OPEN__DigitalInput__ = 23;
        private const uint DEC_RELAY1_CLOSE__DigitalInput__ = 24;
        private const uint DEC_RELAY2_OPEN__DigitalInput__ = 25;
        private const uint DEC_RELAY2_CLOSE__DigitalInput__ = 26;
        private const uint DEC_FLIP_OFF__DigitalInput__ = 27;
        private const uint DEC_FLIP_HOR__DigitalInput__ = 28;
        private const uint DEC_FLIP_VER__DigitalInput__ = 29;
        private const uint DEC_MODE_MX__DigitalInput__ = 30;
        private const uint DEC_MODE_VW__DigitalInput__ = 31;
        private const uint DEC_ARP_ARC__DigitalInput__ = 32;
        private const uint DEC_ARP_SPDIF__DigitalInput__ = 33;
        private const uint DEC_EARC_ON__DigitalInput__ = 34;
        private const uint DEC_EARC_OFF__DigitalInput__ = 35;
        private const uint DEC_SAC_OFF__DigitalInput__ = 36;
        private const uint DEC_SAC_CEC__DigitalInput__ = 37;
        private const uint DEC_SAC_ARC__DigitalInput__ = 38;
        private const uint DEC_USB_ON__DigitalInput__ = 39;
        /// <summary>
        /// DEC_USB_OFF at 40 is the last digital index, so a new digital input would take 41 and
        /// need its own field, handler and registration line.
        /// </summary>
        private const uint DEC_USB_OFF__DigitalInput__ = 40;
        /// <summary>
        /// Analog and serial inputs share one index space. DEC_NAME is 4 and FROM_DEVICE is 5,
        /// following the four analog inputs.
        /// </summary>
        private const uint DEC_SWITCH_ENC__AnalogSerialInput__ = 0;
        private const uint DEC_SWITCH_MODE__AnalogSerialInput__ = 1;
        private const uint DEC_OUTPUT_RESOLUTION__AnalogSerialInput__ = 2;
        private const uint DEC_OUTPUT_ROTATE__AnalogSerialInput__ = 3;
        private const uint DEC_NAME__AnalogSerialInput__ = 4;
        private const uint FROM_DEVICE__AnalogSerialInput__ = 5;
        /// <summary>
        /// TO_DEVICE is the only output and has index 0 in its own output numbering, apart from the
        /// input indexes, which also start at 0.
        /// </summary>
        private const uint TO_DEVICE__AnalogSerialOutput__ = 0;
        /// <summary>
        /// The parameters start at index 10.
        /// </summary>
        private const uint DEBUGMODE__Parameter__ = 10;
        /// <summary>
        /// DECODER_ID is the number every command carries right after "DEC", so two instances given
        /// the same value would send commands that the device cannot tell apart.
        /// </summary>
        private const uint DECODER_ID__Parameter__ = 11;
        /// <summary>
        /// Each signal field is assigned once in LogosSplusInitialize and never replaced
        /// afterwards. The handlers read these fields directly rather than through the lists they
        /// are registered in.
        /// </summary>
        DigitalInput GET_DEC_STATUS;
        DigitalInput DEC_REBOOT;
        DigitalInput DEC_LED_ON;
        DigitalInput DEC_LED_OFF;
        DigitalInput DEC_LED_90;
        DigitalInput DEC_OUTPUT_ON;
        DigitalInput DEC_OUTPUT_OFF;
        DigitalInput DEC_OUTPUT_MUTE_ON;
        DigitalInput DEC_OUTPUT_MUTE_OFF;
        DigitalInput DEC_OUTPUT_OSD_ON;
        DigitalInput DEC_OUTPUT_OSD_OFF;
        DigitalInput DEC_IR_VOL_5V;
        DigitalInput DEC_IR_VOL_12V;
        DigitalInput DEC_IO_VOL_5V;
        DigitalInput DEC_IO_VOL_12V;
        DigitalInput DEC_IO1_DIR_IN;
        DigitalInput DEC_IO1_DIR_OUT;
        DigitalInput DEC_IO2_DIR_IN;
        DigitalInput DEC_IO2_DIR_OUT;
        DigitalInput DEC_IO1_OUT_LOW;
        DigitalInput DEC_IO1_OUT_HIGH;
        DigitalInput DEC_IO2_OUT_LOW;
        DigitalInput DEC_IO2_OUT_HIGH;
        DigitalInput DEC_RELAY1_OPEN;
        DigitalInput DEC_RELAY1_CLOSE;
        DigitalInput DEC_RELAY2_OPEN;
        DigitalInput DEC_RELAY2_CLOSE;
        DigitalInput DEC_FLIP_OFF;
        DigitalInput DEC_FLIP_HOR;
        DigitalInput DEC_FLIP_VER;
        DigitalInput DEC_MODE_MX;
        DigitalInput DEC_MODE_VW;
        DigitalInput DEC_ARP_ARC;
        DigitalInput DEC_ARP_SPDIF;
        DigitalInput DEC_EARC_ON;
        DigitalInput DEC_EARC_OFF;
        DigitalInput DEC_SAC_OFF;
        DigitalInput DEC_SAC_CEC;
        DigitalInput DEC_SAC_ARC;
        DigitalInput DEC_USB_ON;
        DigitalInput DEC_USB_OFF;
        /// <summary>
        /// The four analog inputs are read only through UshortValue, so each handler sees a value
        /// from 0 to 65535 and must apply its own bounds.
        /// </summary>
        AnalogInput DEC_SWITCH_ENC;
        AnalogInput DEC_SWITCH_MODE;
        AnalogInput DEC_OUTPUT_RESOLUTION;
        AnalogInput DEC_OUTPUT_ROTATE;
        /// <summary>
        /// DEC_NAME's whole current text is sent each time it changes, not just the part that
        /// changed.
        /// </summary>
        StringInput DEC_NAME;
        /// <summary>
        /// FROM_DEVICE keeps text until the handler removes it. Any reply tail without a CR LF
        /// stays in place and is joined with the next arrival before it is searched again.
        /// </summary>
        BufferInput FROM_DEVICE;
        /// <summary>
        /// TO_DEVICE receives each finished command, terminator included, through a single
        /// UpdateValue call. Two fast events therefore produce two complete lines, never a merged
        /// one.
        /// </summary>
        StringOutput TO_DEVICE;
        /// <summary>
        /// DEBUGMODE is only tested for non-zero, so any value other than 0 turns on printing of
        /// every reply line.
        /// </summary>
        UShortParameter DEBUGMODE;
        /// <summary>
        /// DECODER_ID is a ushort. ItoA writes it as plain decimal digits with no padding, so ID 7
        /// gives "DEC 7" and ID 120 gives "DEC 120".
        /// </summary>
        UShortParameter DECODER_ID;
        /// <summary>
        /// GSWITCHMODE is the switch scope used by DEC_SWITCH_ENC. It starts at 0, which means ALL,
        /// and is changed only by DEC_SWITCH_MODE, which accepts values 0 to 6.
        /// </summary>
        ushort GSWITCHMODE = 0;
        /// <summary>
        /// _SplusNVRAM stays null until LogosSplusInitialize creates it. That method then fills its
        /// attribute list and hands it to NVRAM as its final step.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Every command begins with "GET DEC " or "SET DEC " followed by DECODER_ID in decimal,
        /// and ends with CR LF. With DECODER_ID 2 this handler sends "GET DEC 2 STATUS\r\n". The
        /// reply arrives through FROM_DEVICE.
        /// </summary>
        object GET_DEC_STATUS_OnPush_0(Object __EventInfo__)
        
            { 
            // Each push handler follows the same pattern: it writes one fixed command to TO_DEVICE
            // on the rising edge only, and a release sends nothing. Pushing twice sends the
            // command twice; no state is kept between pushes.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            // An exception thrown while building or writing the command is passed to
            // ObjectCatchHandler. ObjectFinallyHandler then receives the same event arguments
            // whether or not an exception occurred, and every handler below repeats this frame.
            try
            {
                // SplusThreadStartCode is given this event's arguments and returns the execution
                // context that the rest of the handler writes to.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 125;
                // DECODER_ID is read on every push, so each command carries the parameter's value
                // at the moment it is sent.
                TO_DEVICE  .UpdateValue ( "GET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " STATUS" + "\r\n"  ) ; 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
    /// <summary>
    /// REBOOT is sent as a SET command. With DECODER_ID 4 the line is "SET DEC 4 REBOOT\r\n".
    /// Nothing in this handler waits for the device to come back, and later pushes are sent right
    /// away.
    /// </summary>
    object DEC_REBOOT_OnPush_1 ( Object __EventInfo__ )
    { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 129;
            TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " REBOOT" + "\r\n"  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// LED ON, LED OFF and LED ON 90 come from three separate inputs with no shared state. Whichever
/// input is pushed last determines the last line the device receives.
/// </summary>
object DEC_LED_ON_OnPush_2 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 134;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " LED ON" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// With DECODER_ID 1 the line is "SET DEC 1 LED OFF\r\n", which has the same shape as LED ON with
/// the final word changed.
/// </summary>
object DEC_LED_OFF_OnPush_3 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 139;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " LED OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// With DECODER_ID 1 this sends "SET DEC 1 LED ON 90\r\n". The number 90 is fixed in the string; no
/// input feeds it.
/// </summary>
object DEC_LED_90_OnPush_4 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 144;
        // LED_90 sends "LED ON 90", which is the ON command with an extra argument.
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " LED ON 90" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// OUTPUT ON and OUTPUT OFF keep no record of which was last sent, so pushing ON twice simply sends
/// the ON line twice.
/// </summary>
object DEC_OUTPUT_ON_OnPush_5 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 149;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT ON" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_OUTPUT_OFF_OnPush_6 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 154;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The mute commands insert MUTE after OUTPUT. With DECODER_ID 7 this sends "SET DEC 7 OUTPUT MUTE
/// ON\r\n".
/// </summary>
object DEC_OUTPUT_MUTE_ON_OnPush_7 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 159;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT MUTE ON" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_OUTPUT_MUTE_OFF_OnPush_8 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 164;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT MUTE OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// OSD takes the same position as MUTE in the command. With DECODER_ID 2 this sends "SET DEC 2
/// OUTPUT OSD ON\r\n".
/// </summary>
object DEC_OUTPUT_OSD_ON_OnPush_9 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 169;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT OSD ON" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_OUTPUT_OSD_OFF_OnPush_10 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 174;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT OSD OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The IR and IO voltage commands use the same level tokens, 5V and 12V. Only the word after the
/// device number decides whether the IR or the IO setting is sent.
/// </summary>
object DEC_IR_VOL_5V_OnPush_11 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 180;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IR VOL 5V" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IR_VOL_12V_OnPush_12 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 185;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IR VOL 12V" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// With DECODER_ID 5 this sends "SET DEC 5 IO VOL 5V\r\n". It sets the IO level apart from the IR
/// level sent by the two handlers above.
/// </summary>
object DEC_IO_VOL_5V_OnPush_13 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 190;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO VOL 5V" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IO_VOL_12V_OnPush_14 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 195;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO VOL 12V" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// In the command, the port number is a separate word after IO, as in "IO 1 DIR IN", even though
/// the input name joins them as IO1.
/// </summary>
object DEC_IO1_DIR_IN_OnPush_15 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 200;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 1 DIR IN" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IO1_DIR_OUT_OnPush_16 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 205;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 1 DIR OUT" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IO2_DIR_IN_OnPush_17 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 210;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 2 DIR IN" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IO2_DIR_OUT_OnPush_18 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 215;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 2 DIR OUT" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The direction, set by the DIR inputs, and the level, set here, are separate commands. They reach
/// the device in whatever order the inputs are pushed.
/// </summary>
object DEC_IO1_OUT_LOW_OnPush_19 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 220;
        // The IO line levels are sent as 0 and 1, not as LOW and HIGH.
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 1 OUT 0" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IO1_OUT_HIGH_OnPush_20 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 225;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 1 OUT 1" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IO2_OUT_LOW_OnPush_21 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 230;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 2 OUT 0" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_IO2_OUT_HIGH_OnPush_22 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 234;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " IO 2 OUT 1" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Relay number and action are separate words. With DECODER_ID 2 this sends "SET DEC 2 RELAY 1
/// OPEN\r\n".
/// </summary>
object DEC_RELAY1_OPEN_OnPush_23 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 239;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " RELAY 1 OPEN" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_RELAY1_CLOSE_OnPush_24 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 244;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " RELAY 1 CLOSE" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_RELAY2_OPEN_OnPush_25 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 249;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " RELAY 2 OPEN" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_RELAY2_CLOSE_OnPush_26 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 254;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " RELAY 2 CLOSE" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The three FLIP inputs send OFF, HOR or VER. Each line is a complete setting on its own, so none
/// of them depends on an earlier flip command.
/// </summary>
object DEC_FLIP_OFF_OnPush_27 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 259;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " FLIP OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_FLIP_HOR_OnPush_28 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 264;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " FLIP HOR" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_FLIP_VER_OnPush_29 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 269;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " FLIP VER" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// MODE MX and MODE VW are sent as given by two separate inputs. The module tracks neither, and
/// neither one changes GSWITCHMODE or any other field.
/// </summary>
object DEC_MODE_MX_OnPush_30 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 274;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " MODE MX" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_MODE_VW_OnPush_31 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 279;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " MODE VW" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// ARP ARC and ARP SPDIF are two choices for one setting, sent as the words ARC and SPDIF after
/// ARP.
/// </summary>
object DEC_ARP_ARC_OnPush_32 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 283;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " ARP ARC" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_ARP_SPDIF_OnPush_33 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 288;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " ARP SPDIF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_EARC_ON_OnPush_34 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 293;
        // The EARC inputs send "EARC DOWNGRADE" followed by ON or OFF.
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " EARC DOWNGRADE ON" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_EARC_OFF_OnPush_35 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 298;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " EARC DOWNGRADE OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// SAC takes one of three words, OFF, CEC or ARC, each from its own input. With DECODER_ID 1 this
/// sends "SET DEC 1 SAC OFF\r\n".
/// </summary>
object DEC_SAC_OFF_OnPush_36 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 303;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " SAC OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_SAC_CEC_OnPush_37 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 308;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " SAC CEC" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_SAC_ARC_OnPush_38 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 313;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " SAC ARC" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEC_USB_ON_OnPush_39 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 318;
        // The USB inputs send "USB DATA" followed by ON or OFF.
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " USB DATA ON" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// With DECODER_ID 3 this sends "SET DEC 3 USB DATA OFF\r\n", the last of the fixed push commands.
/// </summary>
object DEC_USB_OFF_OnPush_40 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 323;
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " USB DATA OFF" + "\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// An empty name sends nothing, so clearing the input never sends a blank NAME command. The text is
/// appended exactly as received.
/// </summary>
object DEC_NAME_OnChange_41 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 330;
        // Functions.Length counts the characters now in DEC_NAME. An empty string yields 0, and
        // the guard then skips the send.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( DEC_NAME ) > 0))  ) ) 
            { 
            __context__.SourceCodeLine = 332;
            // The name follows "NAME " with no quotes or escaping, so any spaces in it reach the
            // device as they are. A name of "Lobby 2" with DECODER_ID 3 gives "SET DEC 3 NAME
            // Lobby 2\r\n".
            TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " NAME " + DEC_NAME + "\r\n"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a switch command that routes encoder DEC_SWITCH_ENC to this decoder. The scope suffix
/// comes from the last accepted DEC_SWITCH_MODE value. For DECODER_ID 3, encoder 5 and mode 1, the
/// output is "SET DEC 3 SWITCH 5 VIDEO\r\n".
/// </summary>
object DEC_SWITCH_ENC_OnChange_42 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        // sModeString is local, so each change of DEC_SWITCH_ENC starts from an empty suffix. No
        // value is carried over from the previous switch command.
        CrestronString sModeString;
        // sModeString holds up to 10 ASCII characters. The longest suffix, " RS232", is 6
        // characters long.
        sModeString  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
        
        
        __context__.SourceCodeLine = 339;
        // When the encoder number is 0, no suffix is chosen and sModeString stays empty. The
        // command then ends right after the number, as in "SET DEC 3 SWITCH 0\r\n".
        if ( Functions.TestForTrue  ( ( DEC_SWITCH_ENC  .UshortValue)  ) ) 
            { 
            __context__.SourceCodeLine = 341;
            // The values 0 to 6 map in order to ALL, VIDEO, AUDIO, IR, RS232, USB and CEC. Each
            // suffix carries its own leading space, so the concatenation below adds none.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSWITCHMODE == 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 343;
                sModeString  .UpdateValue ( " ALL" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 345;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSWITCHMODE == 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 347;
                    sModeString  .UpdateValue ( " VIDEO" ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 349;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSWITCHMODE == 2 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 351;
                        sModeString  .UpdateValue ( " AUDIO" ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 353;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSWITCHMODE == 3 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 355;
                            sModeString  .UpdateValue ( " IR" ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 357;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSWITCHMODE == 4 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 359;
                                sModeString  .UpdateValue ( " RS232" ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 361;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSWITCHMODE == 5 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 363;
                                    sModeString  .UpdateValue ( " USB" ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 365;
                                    // GSWITCHMODE can hold only 0 to 6, because DEC_SWITCH_MODE
                                    // stores nothing else and the field starts at 0. One of these
                                    // seven branches therefore always matches when the encoder
                                    // number is non-zero.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSWITCHMODE == 6 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 367;
                                        sModeString  .UpdateValue ( " CEC" ) ; 
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            } 
        
        __context__.SourceCodeLine = 371;
        // The switch command is sent even when the encoder number is 0.
        TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " SWITCH " + Functions.ItoA (  (int) ( DEC_SWITCH_ENC  .UshortValue )  ) + sModeString + "\r\n"  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Only stores the scope; nothing is sent to the device here. Values above 6 are ignored, so the
/// previous mode stays in effect. The stored mode applies only to the next DEC_SWITCH_ENC change.
/// </summary>
object DEC_SWITCH_MODE_OnChange_43 ( Object __EventInfo__ )
{ 
    // Order of changes matters. Setting mode 3 and then encoder 5 sends "... SWITCH 5 IR". Setting
    // encoder 5 first sends the old scope, and IR applies only from the next encoder change.
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 376;
        // A ushort is never below 0, so only the upper bound can reject a value. For example, 7
        // fails the test and GSWITCHMODE keeps its previous value.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt(DEC_SWITCH_MODE  .UshortValue >= 0)) && Functions.TestForTrue( Functions.BoolToInt(DEC_SWITCH_MODE  .UshortValue <= 6))) ))  ) 
            {
            __context__.SourceCodeLine = 376;
            // The value has just been bounded to 0 through 6, so the cast to ushort keeps it
            // unchanged.
            GSWITCHMODE = (ushort) ( DEC_SWITCH_MODE  .UshortValue ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Only resolution codes 0 through 13 are forwarded. Any other value is dropped silently, and the
/// code is sent as a decimal number, as in "OUTPUT RESOLUTION 7".
/// </summary>
object DEC_OUTPUT_RESOLUTION_OnChange_44 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 381;
        // A ushort is never below 0, so only the test against 14 can reject a value. A value of 13
        // is sent, and 14 or above sends nothing.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt(DEC_OUTPUT_RESOLUTION  .UshortValue >= 0)) && Functions.TestForTrue( Functions.BoolToInt(DEC_OUTPUT_RESOLUTION  .UshortValue < 14))) ))  ) 
            { 
            __context__.SourceCodeLine = 383;
            // The number is passed through unchanged as decimal text. With DECODER_ID 2 and
            // resolution 13 the line is "SET DEC 2 OUTPUT RESOLUTION 13\r\n"; what each code means
            // is left to the device.
            TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT RESOLUTION " + Functions.ItoA (  (int) ( DEC_OUTPUT_RESOLUTION  .UshortValue )  ) + "\r\n"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Only rotation codes 0 through 3 are forwarded. Any other value is dropped silently.
/// </summary>
object DEC_OUTPUT_ROTATE_OnChange_45 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 388;
        // Only the upper bound of 4 can reject a value, because a ushort is never below 0.
        // Rotation 2 with DECODER_ID 1 sends "SET DEC 1 OUTPUT ROTATE 2\r\n", and 4 sends nothing.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt(DEC_OUTPUT_ROTATE  .UshortValue >= 0)) && Functions.TestForTrue( Functions.BoolToInt(DEC_OUTPUT_ROTATE  .UshortValue < 4))) ))  ) 
            { 
            __context__.SourceCodeLine = 390;
            TO_DEVICE  .UpdateValue ( "SET DEC " + Functions.ItoA (  (int) ( DECODER_ID  .Value )  ) + " OUTPUT ROTATE " + Functions.ItoA (  (int) ( DEC_OUTPUT_ROTATE  .UshortValue )  ) + "\r\n"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Splits the device buffer into CR LF terminated replies and consumes each one from the front, so
/// every complete line is handled exactly once. When DEBUGMODE is non-zero, each line is printed
/// together with its terminator.
/// </summary>
object FROM_DEVICE_OnChange_46 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString sTemp;
        // sTemp is local, so each run of the handler starts with a new, empty 256-character ASCII
        // string, separate from FROM_DEVICE's 4096-character store.
        sTemp  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        // iPointerFind is a ushort, which is wide enough for any position in the 4096-character
        // FROM_DEVICE buffer.
        ushort iPointerFind = 0;
        
        
        __context__.SourceCodeLine = 398;
        // Find returns the 1-based position of the first CR LF, or 0 when there is none. The loop
        // therefore runs only while at least one complete line is waiting.
        iPointerFind = (ushort) ( Functions.Find( "\x0D\x0A" , FROM_DEVICE ) ) ; 
        __context__.SourceCodeLine = 399;
        // An unterminated tail such as "OK\r\nER" ends the loop after "OK\r\n" is taken, with "ER"
        // still in FROM_DEVICE. The next arrival completes that tail and raises the event again.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt (iPointerFind > 0))  ) ) 
            { 
            __context__.SourceCodeLine = 400;
            // Remove takes everything up to and including the CR LF at that position out of
            // FROM_DEVICE. For "OK\r\nERR\r\n" the first pass yields "OK\r\n" and leaves "ERR\r\n"
            // for the next pass.
            sTemp  .UpdateValue ( Functions.Remove ( "\x0D\x0A" , FROM_DEVICE , (int)( iPointerFind ) )  ) ; 
            __context__.SourceCodeLine = 402;
            // DEBUGMODE is read on each line, so a change to the parameter takes effect at once,
            // even in the middle of a batch of replies.
            if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 402;
                // Printing is the only use made of a reply line. No output, field or state is
                // updated from what the device sends back.
                Print ( "[From_Device]str = {0}\r\n", sTemp ) ;
                }
            
            __context__.SourceCodeLine = 403;
            // Empties sTemp before the next line is copied in. sTemp holds at most 256 characters,
            // so a longer reply cannot be held whole.
            Functions.ClearBuffer ( sTemp ) ; 
            __context__.SourceCodeLine = 404;
            // Searches again from the new front of the buffer, because the previous line has
            // already been removed.
            iPointerFind = (ushort) ( Functions.Find( "\x0D\x0A" , FROM_DEVICE ) ) ; 
            __context__.SourceCodeLine = 399;
            }
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}
    
/// <summary>
/// Waits only until initialization is complete. All device traffic is driven by the input events
/// registered in LogosSplusInitialize.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 417;
        // FunctionMain returns once initialization completes. From then on, the module acts only
        // when one of its registered input events fires.
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    
}

/// <summary>
/// Builds each signal with the index given by its constant and registers it in the matching list.
/// After that, each handler is attached to its signal.
/// </summary>
public override void LogosSplusInitialize()
    {
    // A SocketInfo built with 1 and this module provides the ResolveHostName value, which is
    // copied into InitialParametersClass before any signal is created.
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    
    
    // NVRAM is created here and assigned only after all signals and handlers are registered.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Each signal is built with its constant and added to its list under that same constant, so
    // the list key and the signal's own index always match.
    GET_DEC_STATUS = new DigitalInput( GET_DEC_STATUS__DigitalInput__, this );
    m_DigitalInputList.Add( GET_DEC_STATUS__DigitalInput__, GET_DEC_STATUS );
    
    DEC_REBOOT = new DigitalInput( DEC_REBOOT__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_REBOOT__DigitalInput__, DEC_REBOOT );
    
    DEC_LED_ON = new DigitalInput( DEC_LED_ON__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_LED_ON__DigitalInput__, DEC_LED_ON );
    
    DEC_LED_OFF = new DigitalInput( DEC_LED_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_LED_OFF__DigitalInput__, DEC_LED_OFF );
    
    DEC_LED_90 = new DigitalInput( DEC_LED_90__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_LED_90__DigitalInput__, DEC_LED_90 );
    
    DEC_OUTPUT_ON = new DigitalInput( DEC_OUTPUT_ON__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_OUTPUT_ON__DigitalInput__, DEC_OUTPUT_ON );
    
    DEC_OUTPUT_OFF = new DigitalInput( DEC_OUTPUT_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_OUTPUT_OFF__DigitalInput__, DEC_OUTPUT_OFF );
    
    DEC_OUTPUT_MUTE_ON = new DigitalInput( DEC_OUTPUT_MUTE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_OUTPUT_MUTE_ON__DigitalInput__, DEC_OUTPUT_MUTE_ON );
    
    DEC_OUTPUT_MUTE_OFF = new DigitalInput( DEC_OUTPUT_MUTE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_OUTPUT_MUTE_OFF__DigitalInput__, DEC_OUTPUT_MUTE_OFF );
    
    DEC_OUTPUT_OSD_ON = new DigitalInput( DEC_OUTPUT_OSD_ON__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_OUTPUT_OSD_ON__DigitalInput__, DEC_OUTPUT_OSD_ON );
    
    DEC_OUTPUT_OSD_OFF = new DigitalInput( DEC_OUTPUT_OSD_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_OUTPUT_OSD_OFF__DigitalInput__, DEC_OUTPUT_OSD_OFF );
    
    DEC_IR_VOL_5V = new DigitalInput( DEC_IR_VOL_5V__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IR_VOL_5V__DigitalInput__, DEC_IR_VOL_5V );
    
    DEC_IR_VOL_12V = new DigitalInput( DEC_IR_VOL_12V__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IR_VOL_12V__DigitalInput__, DEC_IR_VOL_12V );
    
    DEC_IO_VOL_5V = new DigitalInput( DEC_IO_VOL_5V__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO_VOL_5V__DigitalInput__, DEC_IO_VOL_5V );
    
    DEC_IO_VOL_12V = new DigitalInput( DEC_IO_VOL_12V__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO_VOL_12V__DigitalInput__, DEC_IO_VOL_12V );
    
    DEC_IO1_DIR_IN = new DigitalInput( DEC_IO1_DIR_IN__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO1_DIR_IN__DigitalInput__, DEC_IO1_DIR_IN );
    
    DEC_IO1_DIR_OUT = new DigitalInput( DEC_IO1_DIR_OUT__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO1_DIR_OUT__DigitalInput__, DEC_IO1_DIR_OUT );
    
    DEC_IO2_DIR_IN = new DigitalInput( DEC_IO2_DIR_IN__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO2_DIR_IN__DigitalInput__, DEC_IO2_DIR_IN );
    
    DEC_IO2_DIR_OUT = new DigitalInput( DEC_IO2_DIR_OUT__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO2_DIR_OUT__DigitalInput__, DEC_IO2_DIR_OUT );
    
    DEC_IO1_OUT_LOW = new DigitalInput( DEC_IO1_OUT_LOW__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO1_OUT_LOW__DigitalInput__, DEC_IO1_OUT_LOW );
    
    DEC_IO1_OUT_HIGH = new DigitalInput( DEC_IO1_OUT_HIGH__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO1_OUT_HIGH__DigitalInput__, DEC_IO1_OUT_HIGH );
    
    DEC_IO2_OUT_LOW = new DigitalInput( DEC_IO2_OUT_LOW__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO2_OUT_LOW__DigitalInput__, DEC_IO2_OUT_LOW );
    
    DEC_IO2_OUT_HIGH = new DigitalInput( DEC_IO2_OUT_HIGH__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_IO2_OUT_HIGH__DigitalInput__, DEC_IO2_OUT_HIGH );
    
    DEC_RELAY1_OPEN = new DigitalInput( DEC_RELAY1_OPEN__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_RELAY1_OPEN__DigitalInput__, DEC_RELAY1_OPEN );
    
    DEC_RELAY1_CLOSE = new DigitalInput( DEC_RELAY1_CLOSE__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_RELAY1_CLOSE__DigitalInput__, DEC_RELAY1_CLOSE );
    
    DEC_RELAY2_OPEN = new DigitalInput( DEC_RELAY2_OPEN__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_RELAY2_OPEN__DigitalInput__, DEC_RELAY2_OPEN );
    
    DEC_RELAY2_CLOSE = new DigitalInput( DEC_RELAY2_CLOSE__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_RELAY2_CLOSE__DigitalInput__, DEC_RELAY2_CLOSE );
    
    DEC_FLIP_OFF = new DigitalInput( DEC_FLIP_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_FLIP_OFF__DigitalInput__, DEC_FLIP_OFF );
    
    DEC_FLIP_HOR = new DigitalInput( DEC_FLIP_HOR__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_FLIP_HOR__DigitalInput__, DEC_FLIP_HOR );
    
    DEC_FLIP_VER = new DigitalInput( DEC_FLIP_VER__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_FLIP_VER__DigitalInput__, DEC_FLIP_VER );
    
    DEC_MODE_MX = new DigitalInput( DEC_MODE_MX__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_MODE_MX__DigitalInput__, DEC_MODE_MX );
    
    DEC_MODE_VW = new DigitalInput( DEC_MODE_VW__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_MODE_VW__DigitalInput__, DEC_MODE_VW );
    
    DEC_ARP_ARC = new DigitalInput( DEC_ARP_ARC__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_ARP_ARC__DigitalInput__, DEC_ARP_ARC );
    
    DEC_ARP_SPDIF = new DigitalInput( DEC_ARP_SPDIF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_ARP_SPDIF__DigitalInput__, DEC_ARP_SPDIF );
    
    DEC_EARC_ON = new DigitalInput( DEC_EARC_ON__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_EARC_ON__DigitalInput__, DEC_EARC_ON );
    
    DEC_EARC_OFF = new DigitalInput( DEC_EARC_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_EARC_OFF__DigitalInput__, DEC_EARC_OFF );
    
    DEC_SAC_OFF = new DigitalInput( DEC_SAC_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_SAC_OFF__DigitalInput__, DEC_SAC_OFF );
    
    DEC_SAC_CEC = new DigitalInput( DEC_SAC_CEC__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_SAC_CEC__DigitalInput__, DEC_SAC_CEC );
    
    DEC_SAC_ARC = new DigitalInput( DEC_SAC_ARC__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_SAC_ARC__DigitalInput__, DEC_SAC_ARC );
    
    DEC_USB_ON = new DigitalInput( DEC_USB_ON__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_USB_ON__DigitalInput__, DEC_USB_ON );
    
    DEC_USB_OFF = new DigitalInput( DEC_USB_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DEC_USB_OFF__DigitalInput__, DEC_USB_OFF );
    
    // The analog inputs go into m_AnalogInputList at indexes 0 to 3 of the shared analog and
    // serial index space, ahead of the two serial inputs.
    DEC_SWITCH_ENC = new AnalogInput( DEC_SWITCH_ENC__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DEC_SWITCH_ENC__AnalogSerialInput__, DEC_SWITCH_ENC );
    
    DEC_SWITCH_MODE = new AnalogInput( DEC_SWITCH_MODE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DEC_SWITCH_MODE__AnalogSerialInput__, DEC_SWITCH_MODE );
    
    DEC_OUTPUT_RESOLUTION = new AnalogInput( DEC_OUTPUT_RESOLUTION__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DEC_OUTPUT_RESOLUTION__AnalogSerialInput__, DEC_OUTPUT_RESOLUTION );
    
    DEC_OUTPUT_ROTATE = new AnalogInput( DEC_OUTPUT_ROTATE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DEC_OUTPUT_ROTATE__AnalogSerialInput__, DEC_OUTPUT_ROTATE );
    
    // DEC_NAME accepts at most 16 characters, which limits the length of the name sent to the
    // device.
    DEC_NAME = new StringInput( DEC_NAME__AnalogSerialInput__, 16, this );
    // DEC_NAME is added to m_StringInputList under index 4, the first index after the four analog
    // inputs.
    m_StringInputList.Add( DEC_NAME__AnalogSerialInput__, DEC_NAME );
    
    TO_DEVICE = new StringOutput( TO_DEVICE__AnalogSerialOutput__, this );
    // TO_DEVICE goes into m_StringOutputList under index 0, the only entry in that list.
    m_StringOutputList.Add( TO_DEVICE__AnalogSerialOutput__, TO_DEVICE );
    
    // FROM_DEVICE holds up to 4096 characters between handler runs.
    FROM_DEVICE = new BufferInput( FROM_DEVICE__AnalogSerialInput__, 4096, this );
    // FROM_DEVICE is a BufferInput, yet it is registered in m_StringInputList under index 5,
    // beside DEC_NAME. The 4096 passed here is the size of that buffer.
    m_StringInputList.Add( FROM_DEVICE__AnalogSerialInput__, FROM_DEVICE );
    
    DEBUGMODE = new UShortParameter( DEBUGMODE__Parameter__, this );
    // Both parameters are registered in m_ParameterList under indexes 10 and 11. DEBUGMODE and
    // DECODER_ID are only read, and never written, by the handlers.
    m_ParameterList.Add( DEBUGMODE__Parameter__, DEBUGMODE );
    
    DECODER_ID = new UShortParameter( DECODER_ID__Parameter__, this );
    m_ParameterList.Add( DECODER_ID__Parameter__, DECODER_ID );
    
    
    // Handlers are attached only after every signal has been created. No handler can therefore run
    // while TO_DEVICE, DECODER_ID or any other signal field it reads is still unassigned.
    GET_DEC_STATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_DEC_STATUS_OnPush_0, false ) );
    DEC_REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_REBOOT_OnPush_1, false ) );
    DEC_LED_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_LED_ON_OnPush_2, false ) );
    DEC_LED_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_LED_OFF_OnPush_3, false ) );
    DEC_LED_90.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_LED_90_OnPush_4, false ) );
    DEC_OUTPUT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_ON_OnPush_5, false ) );
    DEC_OUTPUT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_OFF_OnPush_6, false ) );
    DEC_OUTPUT_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_MUTE_ON_OnPush_7, false ) );
    DEC_OUTPUT_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_MUTE_OFF_OnPush_8, false ) );
    DEC_OUTPUT_OSD_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_OSD_ON_OnPush_9, false ) );
    DEC_OUTPUT_OSD_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_OSD_OFF_OnPush_10, false ) );
    DEC_IR_VOL_5V.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IR_VOL_5V_OnPush_11, false ) );
    DEC_IR_VOL_12V.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IR_VOL_12V_OnPush_12, false ) );
    DEC_IO_VOL_5V.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO_VOL_5V_OnPush_13, false ) );
    DEC_IO_VOL_12V.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO_VOL_12V_OnPush_14, false ) );
    DEC_IO1_DIR_IN.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO1_DIR_IN_OnPush_15, false ) );
    DEC_IO1_DIR_OUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO1_DIR_OUT_OnPush_16, false ) );
    DEC_IO2_DIR_IN.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO2_DIR_IN_OnPush_17, false ) );
    DEC_IO2_DIR_OUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO2_DIR_OUT_OnPush_18, false ) );
    DEC_IO1_OUT_LOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO1_OUT_LOW_OnPush_19, false ) );
    DEC_IO1_OUT_HIGH.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO1_OUT_HIGH_OnPush_20, false ) );
    DEC_IO2_OUT_LOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO2_OUT_LOW_OnPush_21, false ) );
    DEC_IO2_OUT_HIGH.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_IO2_OUT_HIGH_OnPush_22, false ) );
    DEC_RELAY1_OPEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_RELAY1_OPEN_OnPush_23, false ) );
    DEC_RELAY1_CLOSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_RELAY1_CLOSE_OnPush_24, false ) );
    DEC_RELAY2_OPEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_RELAY2_OPEN_OnPush_25, false ) );
    DEC_RELAY2_CLOSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_RELAY2_CLOSE_OnPush_26, false ) );
    DEC_FLIP_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_FLIP_OFF_OnPush_27, false ) );
    DEC_FLIP_HOR.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_FLIP_HOR_OnPush_28, false ) );
    DEC_FLIP_VER.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_FLIP_VER_OnPush_29, false ) );
    DEC_MODE_MX.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_MODE_MX_OnPush_30, false ) );
    DEC_MODE_VW.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_MODE_VW_OnPush_31, false ) );
    DEC_ARP_ARC.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_ARP_ARC_OnPush_32, false ) );
    DEC_ARP_SPDIF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_ARP_SPDIF_OnPush_33, false ) );
    DEC_EARC_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_EARC_ON_OnPush_34, false ) );
    DEC_EARC_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_EARC_OFF_OnPush_35, false ) );
    DEC_SAC_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_SAC_OFF_OnPush_36, false ) );
    DEC_SAC_CEC.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_SAC_CEC_OnPush_37, false ) );
    DEC_SAC_ARC.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_SAC_ARC_OnPush_38, false ) );
    DEC_USB_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_USB_ON_OnPush_39, false ) );
    DEC_USB_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_USB_OFF_OnPush_40, false ) );
    // Digital inputs use OnDigitalPush, so a release never triggers a command. DEC_NAME uses
    // OnSerialChange, and the analog inputs use OnAnalogChange, so each of these runs on every new
    // value.
    DEC_NAME.OnSerialChange.Add( new InputChangeHandlerWrapper( DEC_NAME_OnChange_41, false ) );
    DEC_SWITCH_ENC.OnAnalogChange.Add( new InputChangeHandlerWrapper( DEC_SWITCH_ENC_OnChange_42, false ) );
    DEC_SWITCH_MODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DEC_SWITCH_MODE_OnChange_43, false ) );
    DEC_OUTPUT_RESOLUTION.OnAnalogChange.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_RESOLUTION_OnChange_44, false ) );
    DEC_OUTPUT_ROTATE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DEC_OUTPUT_ROTATE_OnChange_45, false ) );
    // Only the FROM_DEVICE handler is registered with true, unlike all the other inputs.
    FROM_DEVICE.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_DEVICE_OnChange_46, true ) );
    
    // PopulateCustomAttributeList is called with true before _SplusNVRAM is assigned to NVRAM, so
    // NVRAM is given an object that has already been filled in.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
    }
    
    /// <summary>
    /// The body is empty, so all signal, list and handler setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
        {
        
        
        }
        
        /// <summary>
        /// SplusNVRAM declares no fields, so nothing of this module is held in NVRAM. GSWITCHMODE
        /// is a plain field that starts again at 0 in every new instance.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            /// <summary>
            /// The constructor only passes the caller to SplusStructureBase and adds nothing of its
            /// own.
            /// </summary>
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
            
        }
        
        
        /// <summary>
        /// The constructor passes the instance name, reference ID and encoding to SplusObject and
        /// does nothing else. All signals are created later, in LogosSplusInitialize.
        /// </summary>
        public UserModuleClass_DECODER_CN_AV_V1 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        /// <summary>
        /// Returns 1 for null and 0 otherwise, as an integer rather than a bool.
        /// </summary>
        public int IsNull(object obj)
        {
         return (obj == null) ? 1 : 0;
        }
        
        
         /// <summary>
         /// These wrappers return 1 or 0 in place of bool results.
         /// </summary>
         public class __CEvent__ : CEvent
         {
             public __CEvent__() {}
             /// <summary>
             /// Close forwards directly to the base CEvent, with no conversion of its own.
             /// </summary>
             public void Close() { base.Close(); }
             
             public int Reset() { return base.Reset() ? 1 : 0; }
             
             public int Set() { return base.Set() ? 1 : 0; }
             
             /// <summary>
             /// The timeout is passed to the base Wait unchanged. A true result from the base
             /// becomes 1, and a false result becomes 0.
             /// </summary>
             public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
             
         }
         
         /// <summary>
         /// This applies the same pattern to CMutex: WaitForMutex turns its bool result into 1 or
         /// 0, while Close and ReleaseMutex forward to the base without converting anything.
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
