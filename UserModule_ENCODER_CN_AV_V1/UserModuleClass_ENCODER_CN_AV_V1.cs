/*
 * Turns signal events into one-line text commands for a single encoder, and reads the encoder's
 * line-based replies. Each push of a digital input, and each change of the analog or name input,
 * builds "GET ENC" or "SET ENC", then the ENCODER_ID parameter in decimal, then a keyword, ending
 * in "\r\n", and writes it to TO_DEVICE. Replies collect in the FROM_DEVICE buffer, where the
 * receive handler takes out complete lines and prints them only when DEBUGMODE is nonzero.
 * LogosSplusInitialize must run before any event: it creates each signal, registers it under its
 * index constant and only then attaches the handlers. The handlers share no state beyond the two
 * parameters and the receive buffer.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_ENCODER_CN_AV_V1
{
    /// <summary>
    /// Derives from SplusObject, which supplies what this class uses without declaring it: the
    /// signal lists, Print, the start, catch and finally helpers called by every handler, and the
    /// NVRAM property set at the end of initialization.
    /// </summary>
    public class UserModuleClass_ENCODER_CN_AV_V1 : SplusObject
    {
        /// <summary>
        /// This object is not used by any handler in this class.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// These indices must match the signal order of the module's SIMPL+ declaration. Digital,
        /// analog/serial and parameter indices are separate numbering spaces, which is why several
        /// constants share the value 0.
        /// </summary>
        const uint GET_ENC_STATUS__DigitalInput__ = 0;
        const uint ENC_REBOOT__DigitalInput__ = 1;
        const uint ENC_LED_ON__DigitalInput__ = 2;
        const uint ENC_LED_OFF__DigitalInput__ = 3;
        const uint ENC_LED_90__DigitalInput__ = 4;
        const uint ENC_AUDIO_INPUT_HDMI__DigitalInput__ = 5;
        const uint ENC_AUDIO_INPUT_ANA__DigitalInput__ = 6;
        const uint ENC_IR_VOL_5V__DigitalInput__ = 7;
        const uint ENC_IR_VOL_12V__DigitalInput__ = 8;
        const uint ENC_IO_VOL_5V__DigitalInput__ = 9;
        const uint ENC_IO_VOL_12V__DigitalInput__ = 10;
        const uint ENC_IO1_DIR_IN__DigitalInput__ = 11;
        const uint ENC_IO1_DIR_OUT__DigitalInput__ = 12;
        const uint ENC_IO2_DIR_IN__DigitalInput__ = 13;
        const uint ENC_IO2_DIR_OUT__DigitalInput__ = 14;
        const uint ENC_IO1_OUT_LOW__DigitalInput__ = 15;
        const uint ENC_IO1_OUT_HIGH__DigitalInput__ = 16;
        const uint ENC_IO2_OUT_LOW__DigitalInput__ = 17;
        const uint ENC_IO2_OUT_HIGH__DigitalInput__ = 18;
        const uint ENC_RELAY1_OPEN__DigitalInput__ = 19;
        const uint ENC_RELAY1_CLOSE__DigitalInput__ = 20;
        const uint ENC_RELAY2_OPEN__DigitalInput__ = 21;
        const uint ENC_RELAY2_CLOSE__DigitalInput__ = 22;
        const uint ENC_SAC_OFF__DigitalInput__ = 23;
        const uint ENC_SAC_CEC__DigitalInput__ = 24;
        const uint ENC_SAC_ARC__DigitalInput__ = 25;
        /// <summary>
        /// The one analog input and the two string inputs share a single numbering, so
        /// ENC_ARC_SWITCH_DEC takes 0 while ENC_NAME and FROM_DEVICE take 1 and 2. They are still
        /// added to separate lists in LogosSplusInitialize: the analog list for the first and the
        /// string input list for the other two.
        /// </summary>
        const uint ENC_ARC_SWITCH_DEC__AnalogSerialInput__ = 0;
        const uint ENC_NAME__AnalogSerialInput__ = 1;
        const uint FROM_DEVICE__AnalogSerialInput__ = 2;
        /// <summary>
        /// Outputs are numbered apart from inputs, so TO_DEVICE at 0 does not clash with the
        /// digital input or the analog/serial input that also use 0.
        /// </summary>
        const uint TO_DEVICE__AnalogSerialOutput__ = 0;
        /// <summary>
        /// Parameter indices start at 10 rather than 0 and must stay in line with the declared
        /// parameter positions.
        /// </summary>
        const uint DEBUGMODE__Parameter__ = 10;
        /// <summary>
        /// ENCODER_ID follows DEBUGMODE at 11. Both are added to m_ParameterList under these same
        /// keys.
        /// </summary>
        const uint ENCODER_ID__Parameter__ = 11;
        
        /// <summary>
        /// LogosSplusInitialize assigns each signal field exactly once, before it attaches any
        /// handler. Because of that order, a handler never sees one of these fields as null.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput GET_ENC_STATUS;
        Crestron.Logos.SplusObjects.DigitalInput ENC_REBOOT;
        Crestron.Logos.SplusObjects.DigitalInput ENC_LED_ON;
        Crestron.Logos.SplusObjects.DigitalInput ENC_LED_OFF;
        Crestron.Logos.SplusObjects.DigitalInput ENC_LED_90;
        Crestron.Logos.SplusObjects.DigitalInput ENC_AUDIO_INPUT_HDMI;
        Crestron.Logos.SplusObjects.DigitalInput ENC_AUDIO_INPUT_ANA;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IR_VOL_5V;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IR_VOL_12V;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO_VOL_5V;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO_VOL_12V;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO1_DIR_IN;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO1_DIR_OUT;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO2_DIR_IN;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO2_DIR_OUT;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO1_OUT_LOW;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO1_OUT_HIGH;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO2_OUT_LOW;
        Crestron.Logos.SplusObjects.DigitalInput ENC_IO2_OUT_HIGH;
        Crestron.Logos.SplusObjects.DigitalInput ENC_RELAY1_OPEN;
        Crestron.Logos.SplusObjects.DigitalInput ENC_RELAY1_CLOSE;
        Crestron.Logos.SplusObjects.DigitalInput ENC_RELAY2_OPEN;
        Crestron.Logos.SplusObjects.DigitalInput ENC_RELAY2_CLOSE;
        Crestron.Logos.SplusObjects.DigitalInput ENC_SAC_OFF;
        Crestron.Logos.SplusObjects.DigitalInput ENC_SAC_CEC;
        Crestron.Logos.SplusObjects.DigitalInput ENC_SAC_ARC;
        /// <summary>
        /// ENC_ARC_SWITCH_DEC is read through UshortValue, so its value lies between 0 and 65535
        /// and goes into the switch command as plain decimal digits with no padding.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput ENC_ARC_SWITCH_DEC;
        /// <summary>
        /// The name handler tests ENC_NAME for length and then concatenates it whole into the NAME
        /// command. It never trims or otherwise changes the text.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput ENC_NAME;
        /// <summary>
        /// FROM_DEVICE is a BufferInput rather than a StringInput. This lets the receive handler
        /// cut consumed lines out of it with Functions.Remove and leave any unfinished tail in
        /// place for a later event.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput FROM_DEVICE;
        /// <summary>
        /// Every sending handler writes to TO_DEVICE, and each UpdateValue call carries exactly one
        /// full command line. No handler depends on an earlier write to finish its own command.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DEVICE;
        /// <summary>
        /// DEBUGMODE is used only as a truth value. At 0 replies stay silent, and any other value
        /// prints each line taken out of FROM_DEVICE.
        /// </summary>
        UShortParameter DEBUGMODE;
        /// <summary>
        /// ENCODER_ID is read fresh on every send, so a value from 0 to 65535 appears as one to
        /// five decimal digits. For example, 7 gives "SET ENC 7 ..." and 120 gives "SET ENC 120
        /// ...".
        /// </summary>
        UShortParameter ENCODER_ID;
        /// <summary>
        /// Holds the empty NVRAM structure that LogosSplusInitialize creates and later hands to the
        /// inherited NVRAM property.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// This handler runs only on the rising edge of GET_ENC_STATUS; releasing the input sends
        /// nothing. Any reply arrives asynchronously through FROM_DEVICE.
        /// </summary>
        private object GET_ENC_STATUS_OnPush_0(Object __EventInfo__) 
        { 
            // The cast runs before the try block, so an event argument of another type would throw
            // without reaching ObjectCatchHandler or ObjectFinallyHandler. Every handler in this
            // class follows this same pattern.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode prepares the execution context from the event argument. Any
                // exception from the send goes to ObjectCatchHandler instead of leaving the
                // handler, and the finally block passes the same argument to ObjectFinallyHandler
                // on both paths.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 122;
                // Every command is built as "GET ENC" or "SET ENC", then the decimal ENCODER_ID,
                // then the keyword, ending with "\r\n". With ENCODER_ID 5 this gives "GET ENC 5
                // STATUS\r\n". The reply parser splits on that same "\r\n", so the terminator must
                // stay identical on both sides.
                TO_DEVICE  .UpdateValue ( "GET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " STATUS" + "\r\n" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // Every handler returns the module instance itself. The return value carries no result
            // of the send.
            return this;
        }
        
    /// <summary>
    /// Same shape as the status handler but with the SET verb. With ENCODER_ID 2, a push sends "SET
    /// ENC 2 REBOOT\r\n".
    /// </summary>
    private object ENC_REBOOT_OnPush_1 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 126;
            // The reboot command is sent on each push with no confirmation or debounce, so
            // repeated pushes send repeated reboots.
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " REBOOT" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Sends the plain LED ON form; with ENCODER_ID 4 the line is "SET ENC 4 LED ON\r\n". This
    /// handler and the LED OFF and LED ON 90 handlers keep no shared state, so each push simply
    /// sends its own line.
    /// </summary>
    private object ENC_LED_ON_OnPush_2 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 131;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " LED ON" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 4, a push sends "SET ENC 4 LED OFF\r\n". Releasing the input sends nothing,
    /// because only OnDigitalPush is registered.
    /// </summary>
    private object ENC_LED_OFF_OnPush_3 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 136;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " LED OFF" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 1, a push sends "SET ENC 1 LED ON 90\r\n", which is 21 characters including
    /// the terminator.
    /// </summary>
    private object ENC_LED_90_OnPush_4 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 141;
            // The LED modes differ only by the trailing token: "LED ON", "LED OFF" and "LED ON
            // 90". Each push sends one full line.
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " LED ON 90" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// The HDMI and ANA audio handlers differ only in the last word. With ENCODER_ID 3, this one
    /// sends "SET ENC 3 AUDIO INPUT HDMI\r\n".
    /// </summary>
    private object ENC_AUDIO_INPUT_HDMI_OnPush_5 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 146;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " AUDIO INPUT HDMI" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 3, a push sends "SET ENC 3 AUDIO INPUT ANA\r\n". The module keeps no record
    /// of which audio input was chosen last, so it has no current selection to report.
    /// </summary>
    private object ENC_AUDIO_INPUT_ANA_OnPush_6 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 151;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " AUDIO INPUT ANA" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// The IR voltage pair uses the words "IR VOL" followed by 5V or 12V. With ENCODER_ID 6, this
    /// one sends "SET ENC 6 IR VOL 5V\r\n".
    /// </summary>
    private object ENC_IR_VOL_5V_OnPush_7 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 156;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IR VOL 5V" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 6, a push sends "SET ENC 6 IR VOL 12V\r\n". Pushing this input and then the
    /// 5V input sends both lines, one per push, with nothing to stop or merge them.
    /// </summary>
    private object ENC_IR_VOL_12V_OnPush_8 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 161;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IR VOL 12V" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// The IO voltage commands mirror the IR pair, with "IO VOL" in place of "IR VOL". With
    /// ENCODER_ID 6, this one sends "SET ENC 6 IO VOL 5V\r\n".
    /// </summary>
    private object ENC_IO_VOL_5V_OnPush_9 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 166;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO VOL 5V" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 6, a push sends "SET ENC 6 IO VOL 12V\r\n". The IO and IR voltage commands
    /// are separate lines, so sending one never sends the other.
    /// </summary>
    private object ENC_IO_VOL_12V_OnPush_10 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 171;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO VOL 12V" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Direction commands put the port number between "IO" and "DIR" as its own space-separated
    /// token. With ENCODER_ID 8, this one sends "SET ENC 8 IO 1 DIR IN\r\n".
    /// </summary>
    private object ENC_IO1_DIR_IN_OnPush_11 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 176;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 1 DIR IN" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 8, a push sends "SET ENC 8 IO 1 DIR OUT\r\n".
    /// </summary>
    private object ENC_IO1_DIR_OUT_OnPush_12 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 181;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 1 DIR OUT" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Same as the port 1 direction handlers with the port number changed to 2. With ENCODER_ID 8,
    /// this one sends "SET ENC 8 IO 2 DIR IN\r\n".
    /// </summary>
    private object ENC_IO2_DIR_IN_OnPush_13 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 186;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 2 DIR IN" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 8, a push sends "SET ENC 8 IO 2 DIR OUT\r\n". Direction and output level
    /// come from separate inputs, and nothing here checks that a port was set to OUT before a level
    /// is sent to it.
    /// </summary>
    private object ENC_IO2_DIR_OUT_OnPush_14 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 191;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 2 DIR OUT" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// The level handlers start with the same "IO 1" prefix as the direction handlers and then use
    /// OUT plus a digit. With ENCODER_ID 9, this one sends "SET ENC 9 IO 1 OUT 0\r\n".
    /// </summary>
    private object ENC_IO1_OUT_LOW_OnPush_15 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 196;
            // Levels are sent as 0 and 1 rather than LOW and HIGH, so the LOW input sends "IO 1
            // OUT 0" and the HIGH input sends "IO 1 OUT 1".
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 1 OUT 0" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 9, a push sends "SET ENC 9 IO 1 OUT 1\r\n".
    /// </summary>
    private object ENC_IO1_OUT_HIGH_OnPush_16 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 201;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 1 OUT 1" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Port 2 low: with ENCODER_ID 9, a push sends "SET ENC 9 IO 2 OUT 0\r\n".
    /// </summary>
    private object ENC_IO2_OUT_LOW_OnPush_17 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 206;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 2 OUT 0" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Port 2 high: with ENCODER_ID 9, a push sends "SET ENC 9 IO 2 OUT 1\r\n".
    /// </summary>
    private object ENC_IO2_OUT_HIGH_OnPush_18 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 210;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " IO 2 OUT 1" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Relay commands place the relay number before OPEN or CLOSE. With ENCODER_ID 10, this one
    /// sends "SET ENC 10 RELAY 1 OPEN\r\n".
    /// </summary>
    private object ENC_RELAY1_OPEN_OnPush_19 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 215;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " RELAY 1 OPEN" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 10, a push sends "SET ENC 10 RELAY 1 CLOSE\r\n". Open and close have
    /// separate inputs, so a relay command is sent only on a push and never when an input is
    /// released.
    /// </summary>
    private object ENC_RELAY1_CLOSE_OnPush_20 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 220;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " RELAY 1 CLOSE" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 10, a push sends "SET ENC 10 RELAY 2 OPEN\r\n".
    /// </summary>
    private object ENC_RELAY2_OPEN_OnPush_21 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 225;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " RELAY 2 OPEN" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 10, a push sends "SET ENC 10 RELAY 2 CLOSE\r\n".
    /// </summary>
    private object ENC_RELAY2_CLOSE_OnPush_22 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 230;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " RELAY 2 CLOSE" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// The three SAC handlers share the "SAC" keyword and differ only in the mode word OFF, CEC or
    /// ARC. With ENCODER_ID 12, this one sends "SET ENC 12 SAC OFF\r\n".
    /// </summary>
    private object ENC_SAC_OFF_OnPush_23 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 235;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " SAC OFF" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 12, a push sends "SET ENC 12 SAC CEC\r\n".
    /// </summary>
    private object ENC_SAC_CEC_OnPush_24 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 240;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " SAC CEC" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// With ENCODER_ID 12, a push sends "SET ENC 12 SAC ARC\r\n". This is a different line from the
    /// switch command, which carries a number after SWITCH and puts ARC at its end.
    /// </summary>
    private object ENC_SAC_ARC_OnPush_25 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 245;
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " SAC ARC" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Runs on every change of the analog input rather than on a push. It is the only handler that
    /// puts two numbers into one command: ENCODER_ID first, then the input value after SWITCH.
    /// </summary>
    private object ENC_ARC_SWITCH_DEC_OnChange_26 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 250;
            // The analog value is sent as a decimal number, for example ENCODER_ID 3 with the
            // input at 2 gives "SET ENC 3 SWITCH 2 ARC\r\n". The value is not range-checked, and
            // any change, including to 0, sends a command.
            TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " SWITCH " + Functions.ItoA (  (int) ( ENC_ARC_SWITCH_DEC  .UshortValue ) ) + " ARC" + "\r\n" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Runs on each change of the string input. Because the length test comes first, each event
    /// produces either exactly one NAME line or nothing.
    /// </summary>
    private object ENC_NAME_OnChange_27 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 262;
            // An empty ENC_NAME sends nothing, so clearing the input never produces a "NAME"
            // command with a blank argument. Any non-empty value, including one made only of
            // spaces, is sent exactly as received.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ENC_NAME ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 264;
                // ENC_NAME is concatenated without quoting or escaping. A name containing "\r\n"
                // would therefore split into two commands on the wire.
                TO_DEVICE  .UpdateValue ( "SET ENC " + Functions.ItoA (  (int) ( ENCODER_ID  .Value ) ) + " NAME " + ENC_NAME  + "\r\n" ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// This handler splits FROM_DEVICE into "\r\n"-terminated lines. Each line is printed only when
    /// DEBUGMODE is nonzero and is then discarded; no line drives an output.
    /// </summary>
    private object FROM_DEVICE_OnChange_28 (Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            // str is a local ASCII string with room for 256 characters, created anew on each
            // event. No line text is kept in it from one event to the next.
            CrestronString str;
            str  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            // endIndex is a ushort, and the Find result is cast to it. The position always fits,
            // because FROM_DEVICE holds at most 4096 characters.
            ushort endIndex = 0;
            
            
            __context__.SourceCodeLine = 272;
            // Functions.Find returns the 1-based position of the first "\r\n" in FROM_DEVICE, or 0
            // when no full line has arrived yet. A zero result skips the loop, so a partial reply
            // stays in FROM_DEVICE until the rest of it arrives.
            endIndex = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
            __context__.SourceCodeLine = 273;
            // The loop stops only when Find reports no delimiter. Each pass removes at least the
            // two delimiter characters, so the buffer shrinks every time and the loop always ends.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( endIndex > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 274;
                // Remove takes everything up to and including the delimiter found at position
                // endIndex out of FROM_DEVICE, so the buffer shrinks on each pass and the loop ends
                // once no "\r\n" is left. For example, with "OK\r\nERR\r\n" buffered, the first
                // pass yields "OK\r\n" and leaves "ERR\r\n". The extracted line still carries its
                // "\r\n". str holds at most 256 characters, so a longer line is cut short at that
                // size.
                str  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_DEVICE ,  (int) ( endIndex ) )  ) ; 
                __context__.SourceCodeLine = 276;
                if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 276;
                    // Because str still ends in "\r\n", each debug line ends with two line breaks
                    // in the console output.
                    Print ( "[From_Device]str = {0}\r\n", str) ; 
                    }
                
                __context__.SourceCodeLine = 277;
                // Clearing str after the optional print empties it, so each pass starts its
                // UpdateValue from an empty string.
                Functions.ClearBuffer ( str ) ; 
                __context__.SourceCodeLine = 278;
                // The search is repeated after each removal because several replies can arrive in
                // one change event. Without it, only the first line per event would be taken out,
                // and the rest would wait for the next event.
                endIndex = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
                __context__.SourceCodeLine = 273;
                } 
            
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    
    
    /// <summary>
    /// This method only waits for initialization to finish. All of the module's behaviour comes
    /// from the event handlers registered in LogosSplusInitialize.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            // FunctionMain uses the start code meant for the main function rather than the
            // per-event one, and its finally call passes no event argument.
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 291;
            WaitForInitializationComplete ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        // Returns the object it was given, unchanged.
        return __obj__;
        }
        
    /// <summary>
    /// Every signal must be created and added to its list before the handlers are attached below,
    /// because each handler reads the fields assigned here.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // The SocketInfo is used here only to copy its ResolveHostName into
        // InitialParametersClass. No socket signal is declared anywhere in this class.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        // The NVRAM structure is created before any signal, but it is handed to the base NVRAM
        // property only as the last step of this method.
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Each signal is built with its index constant and then added under that same key to the
        // list for its kind. Digital inputs come first, followed by the analog input, the string
        // inputs, the string output and the parameters.
        GET_ENC_STATUS = new Crestron.Logos.SplusObjects.DigitalInput( GET_ENC_STATUS__DigitalInput__, this );
        m_DigitalInputList.Add( GET_ENC_STATUS__DigitalInput__, GET_ENC_STATUS );
        
        ENC_REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( ENC_REBOOT__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_REBOOT__DigitalInput__, ENC_REBOOT );
        
        ENC_LED_ON = new Crestron.Logos.SplusObjects.DigitalInput( ENC_LED_ON__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_LED_ON__DigitalInput__, ENC_LED_ON );
        
        ENC_LED_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ENC_LED_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_LED_OFF__DigitalInput__, ENC_LED_OFF );
        
        ENC_LED_90 = new Crestron.Logos.SplusObjects.DigitalInput( ENC_LED_90__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_LED_90__DigitalInput__, ENC_LED_90 );
        
        ENC_AUDIO_INPUT_HDMI = new Crestron.Logos.SplusObjects.DigitalInput( ENC_AUDIO_INPUT_HDMI__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_AUDIO_INPUT_HDMI__DigitalInput__, ENC_AUDIO_INPUT_HDMI );
        
        ENC_AUDIO_INPUT_ANA = new Crestron.Logos.SplusObjects.DigitalInput( ENC_AUDIO_INPUT_ANA__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_AUDIO_INPUT_ANA__DigitalInput__, ENC_AUDIO_INPUT_ANA );
        
        ENC_IR_VOL_5V = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IR_VOL_5V__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IR_VOL_5V__DigitalInput__, ENC_IR_VOL_5V );
        
        ENC_IR_VOL_12V = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IR_VOL_12V__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IR_VOL_12V__DigitalInput__, ENC_IR_VOL_12V );
        
        ENC_IO_VOL_5V = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO_VOL_5V__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO_VOL_5V__DigitalInput__, ENC_IO_VOL_5V );
        
        ENC_IO_VOL_12V = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO_VOL_12V__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO_VOL_12V__DigitalInput__, ENC_IO_VOL_12V );
        
        ENC_IO1_DIR_IN = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO1_DIR_IN__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO1_DIR_IN__DigitalInput__, ENC_IO1_DIR_IN );
        
        ENC_IO1_DIR_OUT = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO1_DIR_OUT__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO1_DIR_OUT__DigitalInput__, ENC_IO1_DIR_OUT );
        
        ENC_IO2_DIR_IN = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO2_DIR_IN__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO2_DIR_IN__DigitalInput__, ENC_IO2_DIR_IN );
        
        ENC_IO2_DIR_OUT = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO2_DIR_OUT__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO2_DIR_OUT__DigitalInput__, ENC_IO2_DIR_OUT );
        
        ENC_IO1_OUT_LOW = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO1_OUT_LOW__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO1_OUT_LOW__DigitalInput__, ENC_IO1_OUT_LOW );
        
        ENC_IO1_OUT_HIGH = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO1_OUT_HIGH__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO1_OUT_HIGH__DigitalInput__, ENC_IO1_OUT_HIGH );
        
        ENC_IO2_OUT_LOW = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO2_OUT_LOW__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO2_OUT_LOW__DigitalInput__, ENC_IO2_OUT_LOW );
        
        ENC_IO2_OUT_HIGH = new Crestron.Logos.SplusObjects.DigitalInput( ENC_IO2_OUT_HIGH__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_IO2_OUT_HIGH__DigitalInput__, ENC_IO2_OUT_HIGH );
        
        ENC_RELAY1_OPEN = new Crestron.Logos.SplusObjects.DigitalInput( ENC_RELAY1_OPEN__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_RELAY1_OPEN__DigitalInput__, ENC_RELAY1_OPEN );
        
        ENC_RELAY1_CLOSE = new Crestron.Logos.SplusObjects.DigitalInput( ENC_RELAY1_CLOSE__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_RELAY1_CLOSE__DigitalInput__, ENC_RELAY1_CLOSE );
        
        ENC_RELAY2_OPEN = new Crestron.Logos.SplusObjects.DigitalInput( ENC_RELAY2_OPEN__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_RELAY2_OPEN__DigitalInput__, ENC_RELAY2_OPEN );
        
        ENC_RELAY2_CLOSE = new Crestron.Logos.SplusObjects.DigitalInput( ENC_RELAY2_CLOSE__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_RELAY2_CLOSE__DigitalInput__, ENC_RELAY2_CLOSE );
        
        ENC_SAC_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ENC_SAC_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_SAC_OFF__DigitalInput__, ENC_SAC_OFF );
        
        ENC_SAC_CEC = new Crestron.Logos.SplusObjects.DigitalInput( ENC_SAC_CEC__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_SAC_CEC__DigitalInput__, ENC_SAC_CEC );
        
        ENC_SAC_ARC = new Crestron.Logos.SplusObjects.DigitalInput( ENC_SAC_ARC__DigitalInput__, this );
        m_DigitalInputList.Add( ENC_SAC_ARC__DigitalInput__, ENC_SAC_ARC );
        
        // The analog input goes to m_AnalogInputList. ENC_NAME and FROM_DEVICE below both go to
        // m_StringInputList, even though one is a StringInput and the other a BufferInput.
        ENC_ARC_SWITCH_DEC = new Crestron.Logos.SplusObjects.AnalogInput( ENC_ARC_SWITCH_DEC__AnalogSerialInput__, this );
        m_AnalogInputList.Add( ENC_ARC_SWITCH_DEC__AnalogSerialInput__, ENC_ARC_SWITCH_DEC );
        
        // ENC_NAME accepts at most 16 characters. Any length limit the encoder itself imposes on
        // names is not checked here.
        ENC_NAME = new Crestron.Logos.SplusObjects.StringInput( ENC_NAME__AnalogSerialInput__, 16, this );
        m_StringInputList.Add( ENC_NAME__AnalogSerialInput__, ENC_NAME );
        
        // TO_DEVICE is the only output and the only entry in m_StringOutputList.
        TO_DEVICE = new Crestron.Logos.SplusObjects.StringOutput( TO_DEVICE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_DEVICE__AnalogSerialOutput__, TO_DEVICE );
        
        // FROM_DEVICE is a 4096-byte BufferInput. Incoming data accumulates in it until
        // FROM_DEVICE_OnChange_28 removes whole lines.
        FROM_DEVICE = new Crestron.Logos.SplusObjects.BufferInput( FROM_DEVICE__AnalogSerialInput__, 4096, this );
        m_StringInputList.Add( FROM_DEVICE__AnalogSerialInput__, FROM_DEVICE );
        
        // Parameters are registered last among the signals. Their values are not read here; each
        // handler reads them when it runs.
        DEBUGMODE = new UShortParameter( DEBUGMODE__Parameter__, this );
        m_ParameterList.Add( DEBUGMODE__Parameter__, DEBUGMODE );
        
        ENCODER_ID = new UShortParameter( ENCODER_ID__Parameter__, this );
        m_ParameterList.Add( ENCODER_ID__Parameter__, ENCODER_ID );
        
        
        // Handlers are attached only after every signal above exists, so no event can reach a
        // handler while its fields are still null. Each digital input gets one OnDigitalPush
        // handler and no release handler.
        GET_ENC_STATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_ENC_STATUS_OnPush_0, false ) );
        ENC_REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_REBOOT_OnPush_1, false ) );
        ENC_LED_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_LED_ON_OnPush_2, false ) );
        ENC_LED_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_LED_OFF_OnPush_3, false ) );
        ENC_LED_90.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_LED_90_OnPush_4, false ) );
        ENC_AUDIO_INPUT_HDMI.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_AUDIO_INPUT_HDMI_OnPush_5, false ) );
        ENC_AUDIO_INPUT_ANA.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_AUDIO_INPUT_ANA_OnPush_6, false ) );
        ENC_IR_VOL_5V.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IR_VOL_5V_OnPush_7, false ) );
        ENC_IR_VOL_12V.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IR_VOL_12V_OnPush_8, false ) );
        ENC_IO_VOL_5V.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO_VOL_5V_OnPush_9, false ) );
        ENC_IO_VOL_12V.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO_VOL_12V_OnPush_10, false ) );
        ENC_IO1_DIR_IN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO1_DIR_IN_OnPush_11, false ) );
        ENC_IO1_DIR_OUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO1_DIR_OUT_OnPush_12, false ) );
        ENC_IO2_DIR_IN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO2_DIR_IN_OnPush_13, false ) );
        ENC_IO2_DIR_OUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO2_DIR_OUT_OnPush_14, false ) );
        ENC_IO1_OUT_LOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO1_OUT_LOW_OnPush_15, false ) );
        ENC_IO1_OUT_HIGH.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO1_OUT_HIGH_OnPush_16, false ) );
        ENC_IO2_OUT_LOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO2_OUT_LOW_OnPush_17, false ) );
        ENC_IO2_OUT_HIGH.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_IO2_OUT_HIGH_OnPush_18, false ) );
        ENC_RELAY1_OPEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_RELAY1_OPEN_OnPush_19, false ) );
        ENC_RELAY1_CLOSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_RELAY1_CLOSE_OnPush_20, false ) );
        ENC_RELAY2_OPEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_RELAY2_OPEN_OnPush_21, false ) );
        ENC_RELAY2_CLOSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_RELAY2_CLOSE_OnPush_22, false ) );
        ENC_SAC_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_SAC_OFF_OnPush_23, false ) );
        ENC_SAC_CEC.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_SAC_CEC_OnPush_24, false ) );
        ENC_SAC_ARC.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENC_SAC_ARC_OnPush_25, false ) );
        // The analog and name inputs use OnAnalogChange and OnSerialChange rather than push
        // events, so their handlers fire on value changes.
        ENC_ARC_SWITCH_DEC.OnAnalogChange.Add( new InputChangeHandlerWrapper( ENC_ARC_SWITCH_DEC_OnChange_26, false ) );
        ENC_NAME.OnSerialChange.Add( new InputChangeHandlerWrapper( ENC_NAME_OnChange_27, false ) );
        // This is the only handler registered with true; the other 28 pass false. The flag's
        // meaning is set by InputChangeHandlerWrapper, so changing it alters how FROM_DEVICE
        // events are dispatched relative to the rest.
        FROM_DEVICE.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_DEVICE_OnChange_28, true ) );
        
        
        // The NVRAM structure has no members, so there is no persistent state to populate.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // The base NVRAM property receives the structure created at the start of this method,
        // after PopulateCustomAttributeList has run on it.
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Has an empty body; all setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and encoding straight to SplusObject and does nothing
    /// else. Signals are not created until LogosSplusInitialize runs.
    /// </summary>
    public UserModuleClass_ENCODER_CN_AV_V1 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    /// <summary>
    /// This returns 1 for null and 0 otherwise, giving the integer truth values that SIMPL+
    /// expressions expect.
    /// </summary>
    public int IsNull(object obj){ if (obj == null) return 1; else return 0; }
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
        
        
    }
    
    
    /// <summary>
    /// These wrappers turn the boolean results of CEvent into 1 or 0 for SIMPL+ use. None of them
    /// is used in this class.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        
        
        /// <summary>
        /// Each member here declares the same name as a member of CEvent and calls straight through
        /// to it. Only Reset, Set and Wait change the result type, from bool to int.
        /// </summary>
        public void Close() { base.Close(); }
        
        public int Reset() { return base.Reset() ? 1 : 0; }
        
        public int Set() { return base.Set() ? 1 : 0; }
        
        /// <summary>
        /// timeOutInMs is passed to the base Wait unchanged. Only the result is changed, to 1 or 0.
        /// </summary>
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        
    }
    
    /// <summary>
    /// These wrappers turn the boolean result of WaitForMutex into 1 or 0. None of them is used in
    /// this class.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        
        
        /// <summary>
        /// Close and ReleaseMutex call straight through to CMutex and return nothing. Only
        /// WaitForMutex changes its result type.
        /// </summary>
        public void Close() { base.Close(); }
        
        public void ReleaseMutex() { base.ReleaseMutex(); }
        
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        
    }
    
}

}
