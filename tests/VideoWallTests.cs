/*
 * Checks the video wall module's commands, which all use the handle number and, for creation, the
 * row and column counts. Creation is the only case that takes two steps: the handle line goes out,
 * then after a delay the size line. Push must not return until both lines are sent, because the
 * test reads Sent straight after the push. Preset inputs are analog and only send for values 1 to
 * 9.
 */
using System.Diagnostics;
using Xunit;
using VideoWall = UserModule_VIDEO_WALL_CN_AV_V1.UserModuleClass_VIDEO_WALL_CN_AV_V1;

public class VideoWallTests
{
    /// <summary>
    /// The wall uses handle 2 with 2 rows and 3 columns, and these numbers appear in the expected
    /// lines.
    /// </summary>
    static Host Start() { return new Host( typeof( VideoWall ), "DEBUGMODE=0", "VW_HANDLER=2", "VW_ROW=2", "VW_COLUMN=3" ); }

    [Theory]
    [InlineData( "GET_VIDEO_WALL_STATUS", "GET WALL 2 STATUS" )]
    [InlineData( "DELETE_VIDE_WALL", "DELETE WALL HANDLE 2" )]
    public void Push_sends_its_command( string input, string command )
    {
        Host host = Start();
        host.Push( input );
        Assert.Equal( new[] { command + "\r\n" }, host.Sent );
    }

    [Fact]
    public void Create_wall_sends_the_handle_then_the_size_about_100_ms_later()
    {
        Host host = Start();
        Stopwatch clock = Stopwatch.StartNew();
        host.Push( "CREATE_VIDE_WALL" );
        // The handle line must come first. The size line gives the column count before the row
        // count, so column 3 and row 2 become "C 3 R 2".
        Assert.Equal( new[] { "CREATE WALL HANDLE 2\r\n", "SET WALL 2 C 3 R 2\r\n" }, host.Sent );
        // The check is for at least 90 ms, not 100, to allow for timer inaccuracy. The size line
        // must already be in Sent when Push returns.
        Assert.True( clock.ElapsedMilliseconds >= 90 );
    }

    [Theory] // Presets 1..9 only.
    [InlineData( "CREATE_VIDEOWALL_PRESET", 4, "CREATE WALL 2 PRESET 4\r\n" )]
    [InlineData( "CREATE_VIDEOWALL_PRESET", 0, null )]
    [InlineData( "CREATE_VIDEOWALL_PRESET", 10, null )]
    [InlineData( "APPLY_VIDEOWALL_PRESET", 9, "APPLY WALL 2 PRESET 9\r\n" )]
    [InlineData( "APPLY_VIDEOWALL_PRESET", 0, null )]
    [InlineData( "APPLY_VIDEOWALL_PRESET", 10, null )]
    [InlineData( "DELETE_VIDEOWALL_PRESET", 1, "DELETE WALL 2 PRESET 1\r\n" )]
    [InlineData( "DELETE_VIDEOWALL_PRESET", 0, null )]
    [InlineData( "DELETE_VIDEOWALL_PRESET", 10, null )]
    public void Preset_sends_only_1_to_9( string input, ushort value, string command )
    {
        Host host = Start();
        host.Analog( input, value );
        // A null expectation means an empty Sent, so 0 and 10 must be dropped silently for all
        // three preset inputs.
        Assert.Equal( command == null ? new string[0] : new[] { command }, host.Sent );
    }

    [Fact]
    public void Name_sends_its_first_16_characters()
    {
        Host host = Start();
        // "Atrium wall north" is cut to its first 16 characters, "Atrium wall nort", before the CR
        // LF.
        host.Serial( "VIDEO_WALL_NAME", "Atrium wall north" );
        Assert.Equal( new[] { "SET WALL 2 NAME Atrium wall nort\r\n" }, host.Sent );
    }
}
