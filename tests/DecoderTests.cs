/*
 * Checks, through the Host test harness, the exact text the decoder module sends for each digital,
 * analog and serial input. Each test builds its own host, drives one or two inputs by name and
 * compares everything in Sent, so a missing, extra or misformatted line fails the test. Some
 * inputs send on their own. DEC_SWITCH_MODE only stores a scope, and the following DEC_SWITCH_ENC
 * reads that stored scope, so the switch tests must set the mode first.
 */
using Xunit;
using Decoder = UserModule_DECODER_CN_AV_V1.UserModuleClass_DECODER_CN_AV_V1;

public class DecoderTests
{
    /// <summary>
    /// Each test gets a fresh host with printing off and DECODER_ID 3, which is why every expected
    /// command reads "DEC 3" and why no test sees lines sent in another test.
    /// </summary>
    static Host Start() { return new Host( typeof( Decoder ), "DEBUGMODE=0", "DECODER_ID=3" ); }

    [Theory] // Each push sends its one command.
    [InlineData( "GET_DEC_STATUS", "GET DEC 3 STATUS" )]
    [InlineData( "DEC_REBOOT", "SET DEC 3 REBOOT" )]
    [InlineData( "DEC_LED_ON", "SET DEC 3 LED ON" )]
    [InlineData( "DEC_LED_OFF", "SET DEC 3 LED OFF" )]
    [InlineData( "DEC_LED_90", "SET DEC 3 LED ON 90" )]
    [InlineData( "DEC_OUTPUT_ON", "SET DEC 3 OUTPUT ON" )]
    [InlineData( "DEC_OUTPUT_OFF", "SET DEC 3 OUTPUT OFF" )]
    [InlineData( "DEC_OUTPUT_MUTE_ON", "SET DEC 3 OUTPUT MUTE ON" )]
    [InlineData( "DEC_OUTPUT_MUTE_OFF", "SET DEC 3 OUTPUT MUTE OFF" )]
    [InlineData( "DEC_OUTPUT_OSD_ON", "SET DEC 3 OUTPUT OSD ON" )]
    [InlineData( "DEC_OUTPUT_OSD_OFF", "SET DEC 3 OUTPUT OSD OFF" )]
    [InlineData( "DEC_FLIP_OFF", "SET DEC 3 FLIP OFF" )]
    [InlineData( "DEC_FLIP_HOR", "SET DEC 3 FLIP HOR" )]
    [InlineData( "DEC_FLIP_VER", "SET DEC 3 FLIP VER" )]
    [InlineData( "DEC_MODE_MX", "SET DEC 3 MODE MX" )]
    [InlineData( "DEC_MODE_VW", "SET DEC 3 MODE VW" )]
    [InlineData( "DEC_IR_VOL_5V", "SET DEC 3 IR VOL 5V" )]
    [InlineData( "DEC_IR_VOL_12V", "SET DEC 3 IR VOL 12V" )]
    [InlineData( "DEC_IO_VOL_5V", "SET DEC 3 IO VOL 5V" )]
    [InlineData( "DEC_IO_VOL_12V", "SET DEC 3 IO VOL 12V" )]
    [InlineData( "DEC_IO1_DIR_IN", "SET DEC 3 IO 1 DIR IN" )]
    [InlineData( "DEC_IO1_DIR_OUT", "SET DEC 3 IO 1 DIR OUT" )]
    [InlineData( "DEC_IO2_DIR_IN", "SET DEC 3 IO 2 DIR IN" )]
    [InlineData( "DEC_IO2_DIR_OUT", "SET DEC 3 IO 2 DIR OUT" )]
    [InlineData( "DEC_IO1_OUT_LOW", "SET DEC 3 IO 1 OUT 0" )]
    [InlineData( "DEC_IO1_OUT_HIGH", "SET DEC 3 IO 1 OUT 1" )]
    [InlineData( "DEC_IO2_OUT_LOW", "SET DEC 3 IO 2 OUT 0" )]
    [InlineData( "DEC_IO2_OUT_HIGH", "SET DEC 3 IO 2 OUT 1" )]
    [InlineData( "DEC_RELAY1_OPEN", "SET DEC 3 RELAY 1 OPEN" )]
    [InlineData( "DEC_RELAY1_CLOSE", "SET DEC 3 RELAY 1 CLOSE" )]
    [InlineData( "DEC_RELAY2_OPEN", "SET DEC 3 RELAY 2 OPEN" )]
    [InlineData( "DEC_RELAY2_CLOSE", "SET DEC 3 RELAY 2 CLOSE" )]
    [InlineData( "DEC_ARP_ARC", "SET DEC 3 ARP ARC" )]
    [InlineData( "DEC_ARP_SPDIF", "SET DEC 3 ARP SPDIF" )]
    [InlineData( "DEC_EARC_ON", "SET DEC 3 EARC DOWNGRADE ON" )]
    [InlineData( "DEC_EARC_OFF", "SET DEC 3 EARC DOWNGRADE OFF" )]
    [InlineData( "DEC_SAC_OFF", "SET DEC 3 SAC OFF" )]
    [InlineData( "DEC_SAC_CEC", "SET DEC 3 SAC CEC" )]
    [InlineData( "DEC_SAC_ARC", "SET DEC 3 SAC ARC" )]
    [InlineData( "DEC_USB_ON", "SET DEC 3 USB DATA ON" )]
    [InlineData( "DEC_USB_OFF", "SET DEC 3 USB DATA OFF" )]
    public void Push_sends_its_command( string input, string command )
    {
        // Push drives the named input once, and the test then expects exactly one line in Sent.
        Host host = Start();
        host.Push( input );
        // The expected line is the command plus CR LF, so the module must add the terminator
        // itself and send nothing before or after it.
        Assert.Equal( new[] { command + "\r\n" }, host.Sent );
    }

    [Fact]
    public void Push_sends_on_the_rising_edge_and_release_sends_nothing()
    {
        Host host = Start();
        // A true level on DEC_REBOOT sends the reboot command right away, giving one line.
        host.Digital( "DEC_REBOOT", true );
        Assert.Single( host.Sent );
        // The drop back to false must leave the count at one, so releasing the input sends
        // nothing.
        host.Digital( "DEC_REBOOT", false );
        Assert.Single( host.Sent );
    }

    [Theory] // At the edges of the ranges 0..13 and 0..3.
    [InlineData( "DEC_OUTPUT_RESOLUTION", 13, "SET DEC 3 OUTPUT RESOLUTION 13\r\n" )]
    [InlineData( "DEC_OUTPUT_RESOLUTION", 14, null )]
    [InlineData( "DEC_OUTPUT_ROTATE", 3, "SET DEC 3 OUTPUT ROTATE 3\r\n" )]
    [InlineData( "DEC_OUTPUT_ROTATE", 4, null )]
    public void Resolution_and_rotation_send_only_in_range( string input, ushort value, string command )
    {
        Host host = Start();
        host.Analog( input, value );
        // A null expectation becomes an empty array. A value one past the top of its range, such
        // as resolution 14 or rotation 4, must therefore send nothing at all, not an error line.
        Assert.Equal( command == null ? new string[0] : new[] { command }, host.Sent );
    }

    [Fact]
    public void Name_sends_its_first_16_characters()
    {
        Host host = Start();
        // Only the first 16 characters go out: "Lobby east screen 2" is cut to "Lobby east scree",
        // and the CR LF comes straight after the cut.
        host.Serial( "DEC_NAME", "Lobby east screen 2" );
        Assert.Equal( new[] { "SET DEC 3 NAME Lobby east scree\r\n" }, host.Sent );
    }

    [Theory] // The scope stored by DEC_SWITCH_MODE goes into the next switch.
    [InlineData( 0, " ALL" )]
    [InlineData( 1, " VIDEO" )]
    [InlineData( 2, " AUDIO" )]
    [InlineData( 3, " IR" )]
    [InlineData( 4, " RS232" )]
    [InlineData( 5, " USB" )]
    [InlineData( 6, " CEC" )]
    public void Switch_carries_the_stored_scope( ushort mode, string scope )
    {
        Host host = Start();
        // Storing a scope has no visible effect, so Sent must still be empty before the switch
        // input arrives.
        host.Analog( "DEC_SWITCH_MODE", mode );
        Assert.Empty( host.Sent );
        // The stored scope is added after the encoder number with its own leading space, so mode 3
        // with encoder 5 gives "SWITCH 5 IR".
        host.Analog( "DEC_SWITCH_ENC", 5 );
        Assert.Equal( new[] { "SET DEC 3 SWITCH 5" + scope + "\r\n" }, host.Sent );
    }

    [Fact]
    public void Switch_mode_past_6_is_ignored_and_the_earlier_scope_stays()
    {
        Host host = Start();
        host.Analog( "DEC_SWITCH_MODE", 2 );
        // Seven is past the last scope index, 6, so it is dropped and the AUDIO scope stored from
        // 2 is kept.
        host.Analog( "DEC_SWITCH_MODE", 7 );
        host.Analog( "DEC_SWITCH_ENC", 5 );
        Assert.Equal( new[] { "SET DEC 3 SWITCH 5 AUDIO\r\n" }, host.Sent );
    }

    [Fact]
    public void Switch_to_encoder_0_sends_no_scope()
    {
        Host host = Start();
        host.Analog( "DEC_SWITCH_MODE", 1 );
        // Encoder 0 leaves the scope out even though VIDEO is stored, so only non-zero encoder
        // numbers carry a scope.
        host.Analog( "DEC_SWITCH_ENC", 0 );
        Assert.Equal( new[] { "SET DEC 3 SWITCH 0\r\n" }, host.Sent );
    }
}
