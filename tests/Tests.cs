/*
 * Runs the stub game's start on the mod's assembly, checks which party counts come out marked, and
 * checks message order in a flattened exception chain.
 */
using System;
using System.IO;

using TaleWorlds.MountAndBlade;
using Xunit;

namespace ClanLeaderMarker.Tests
{
    public class Tests
    {
        [Fact]
        public void LoadPatchesSoOnlyAClanLeadersPartyIsMarked()
        {
            // A fixed "\n" line ending keeps the expected string the same on every platform.
            var output = new StringWriter { NewLine = "\n" };
            Console.SetOut(output);
            // Each argument is size:role, and the expected output marks only the non-player clan
            // leader's party.
            Program.Main(new[] { typeof(Utils).Assembly.Location, "12:leader", "8:member", "5:player", "3" });
            Assert.Equal("L12\n8\n5\n3\n", output.ToString());
        }

        [Fact]
        public void FlattenExceptionGivesTheOuterMessageBeforeTheInner()
        {
            var text = new Exception("outer", new Exception("inner")).FlattenException();
            Assert.True(text.IndexOf("outer") < text.IndexOf("inner"));
        }
    }
}
