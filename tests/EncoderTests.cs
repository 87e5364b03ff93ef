/*
 * Checks the exact lines the encoder module sends for its push inputs, the ARC switch and the
 * name. The tests work like the decoder tests, with one fresh host per test and an exact
 * comparison of Sent. The difference is ENCODER_ID 5, which gives every command an "ENC 5" prefix.
 */
using Xunit;
using Encoder = UserModule_ENCODER_CN_AV_V1.UserModuleClass_ENCODER_CN_AV_V1;

public class EncoderTests
{
    /// <summary>
    /// Printing is off, so only sent lines are produced, and ENCODER_ID 5 appears in every expected
    /// command.
    /// </summary>
    static Host Start() { return new Host( typeof( Encoder ), "DEBUGMODE=0", "ENCODER_ID=5" ); }

    [Theory] // Each push sends its one command.
    [InlineData( "GET_ENC_STATUS", "GET ENC 5 STATUS" )]
    [InlineData( "ENC_REBOOT", "SET ENC 5 REBOOT" )]
    [InlineData( "ENC_LED_ON", "SET ENC 5 LED ON" )]
    [InlineData( "ENC_LED_OFF", "SET ENC 5 LED OFF" )]
    [InlineData( "ENC_LED_90", "SET ENC 5 LED ON 90" )]
    [InlineData( "ENC_AUDIO_INPUT_HDMI", "SET ENC 5 AUDIO INPUT HDMI" )]
    [InlineData( "ENC_AUDIO_INPUT_ANA", "SET ENC 5 AUDIO INPUT ANA" )]
    [InlineData( "ENC_IR_VOL_5V", "SET ENC 5 IR VOL 5V" )]
    [InlineData( "ENC_IR_VOL_12V", "SET ENC 5 IR VOL 12V" )]
    [InlineData( "ENC_IO_VOL_5V", "SET ENC 5 IO VOL 5V" )]
    [InlineData( "ENC_IO_VOL_12V", "SET ENC 5 IO VOL 12V" )]
    [InlineData( "ENC_IO1_DIR_IN", "SET ENC 5 IO 1 DIR IN" )]
    [InlineData( "ENC_IO1_DIR_OUT", "SET ENC 5 IO 1 DIR OUT" )]
    [InlineData( "ENC_IO2_DIR_IN", "SET ENC 5 IO 2 DIR IN" )]
    [InlineData( "ENC_IO2_DIR_OUT", "SET ENC 5 IO 2 DIR OUT" )]
    [InlineData( "ENC_IO1_OUT_LOW", "SET ENC 5 IO 1 OUT 0" )]
    [InlineData( "ENC_IO1_OUT_HIGH", "SET ENC 5 IO 1 OUT 1" )]
    [InlineData( "ENC_IO2_OUT_LOW", "SET ENC 5 IO 2 OUT 0" )]
    [InlineData( "ENC_IO2_OUT_HIGH", "SET ENC 5 IO 2 OUT 1" )]
    [InlineData( "ENC_RELAY1_OPEN", "SET ENC 5 RELAY 1 OPEN" )]
    [InlineData( "ENC_RELAY1_CLOSE", "SET ENC 5 RELAY 1 CLOSE" )]
    [InlineData( "ENC_RELAY2_OPEN", "SET ENC 5 RELAY 2 OPEN" )]
    [InlineData( "ENC_RELAY2_CLOSE", "SET ENC 5 RELAY 2 CLOSE" )]
    [InlineData( "ENC_SAC_OFF", "SET ENC 5 SAC OFF" )]
    [InlineData( "ENC_SAC_CEC", "SET ENC 5 SAC CEC" )]
    [InlineData( "ENC_SAC_ARC", "SET ENC 5 SAC ARC" )]
    public void Push_sends_its_command( string input, string command )
    {
        Host host = Start();
        host.Push( input );
        // The input must produce exactly one command ending in CR LF.
        Assert.Equal( new[] { command + "\r\n" }, host.Sent );
    }

    [Fact] // Any value is sent, 0 included.
    public void Arc_switch_sends_any_decoder_number()
    {
        Host host = Start();
        // Unlike the decoder switch, where 0 drops the scope, 0 here is sent as it is and still
        // gets the ARC suffix.
        host.Analog( "ENC_ARC_SWITCH_DEC", 0 );
        Assert.Equal( new[] { "SET ENC 5 SWITCH 0 ARC\r\n" }, host.Sent );
    }

    [Fact]
    public void Name_sends_its_first_16_characters()
    {
        Host host = Start();
        // The name is cut to 16 characters: "Boardroom laptop HDMI" becomes "Boardroom laptop",
        // and the text after the cut is dropped.
        host.Serial( "ENC_NAME", "Boardroom laptop HDMI" );
        Assert.Equal( new[] { "SET ENC 5 NAME Boardroom laptop\r\n" }, host.Sent );
    }
}
