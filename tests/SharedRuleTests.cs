/*
 * Runs the same reply and name checks against all three module types, passing each type to Host as
 * theory data. Each test shows that a rule holds for every module, not just one. Only the settings
 * a test needs are set, so the results must not depend on an ID or the wall size.
 */
using System;
using Xunit;
using Decoder = UserModule_DECODER_CN_AV_V1.UserModuleClass_DECODER_CN_AV_V1;
using Encoder = UserModule_ENCODER_CN_AV_V1.UserModuleClass_ENCODER_CN_AV_V1;
using VideoWall = UserModule_VIDEO_WALL_CN_AV_V1.UserModuleClass_VIDEO_WALL_CN_AV_V1;

/// <summary>The rules that each module's own handler keeps: the replies and the empty name.</summary>
public class SharedRuleTests
{
    [Theory]
    [InlineData( typeof( Decoder ) )]
    [InlineData( typeof( Encoder ) )]
    [InlineData( typeof( VideoWall ) )]
    public void Replies_print_each_line_and_join_a_reply_split_in_two(Type module)
    {
        Host host = new Host( module, "DEBUGMODE=1" );
        // The reply comes in two chunks, and "PA" has no line end. The module has to hold it until
        // "RT\r\n" completes the line "PART".
        string printed = host.Printed( "FROM_DEVICE", "OK\r\nERR\r\nPA", "RT\r\n" );
        // Each complete line is printed with the "[From_Device]str = " prefix, then its own CR LF,
        // then one more.
        Assert.Equal( "[From_Device]str = OK\r\n\r\n[From_Device]str = ERR\r\n\r\n[From_Device]str = PART\r\n\r\n", printed );
        // Device replies are only printed and never cause a command to be sent back.
        Assert.Empty( host.Sent );
    }

    [Theory]
    [InlineData( typeof( Decoder ) )]
    [InlineData( typeof( Encoder ) )]
    [InlineData( typeof( VideoWall ) )]
    public void Replies_print_nothing_when_debugmode_is_0( Type module )
    {
        Host host = new Host( module, "DEBUGMODE=0" );
        // With DEBUGMODE 0 the same reply prints nothing, so the flag gates every printed line.
        Assert.Equal( "", host.Printed( "FROM_DEVICE", "OK\r\n" ) );
    }

    [Theory]
    [InlineData( typeof( Decoder ), "DEC_NAME" )]
    [InlineData( typeof( Encoder ), "ENC_NAME" )]
    [InlineData( typeof( VideoWall ), "VIDEO_WALL_NAME" )]
    public void Empty_name_sends_nothing( Type module, string input )
    {
        // The host is built with no settings at all, so an empty name must send nothing whatever
        // the ID.
        Host host = new Host( module );
        host.Serial( input, "" );
        Assert.Empty( host.Sent );
    }
}
