/*
 * Runs Program.Main in-process, first new and then show on a temporary file, with standard output
 * captured and restored in finally. It expects indented default lines, and exit code 1 for an
 * unknown command.
 */
using System;
using System.IO;
using Xunit;

namespace Caltedex.Tests
{
	public class ProgramTests
	{
		[Fact]
		public void NewThenShowPrintsTheDefaultsAndAnUnknownCommandFails()
		{
			var path = Path.GetTempFileName();
			var output = new StringWriter();
			var standardOutput = Console.Out;
			Console.SetOut(output);
			try
			{
				Assert.Equal(0, Program.Main(new[] { "new", path }));
				Assert.Equal(0, Program.Main(new[] { "show", path }));
			}
			finally
			{
				Console.SetOut(standardOutput);
			}

			Assert.Contains("  Направление 1 = True", output.ToString());
			Assert.Contains("    Шлейф 1 = не используется", output.ToString());
			Assert.Equal(1, Program.Main(new[] { "unknown" }));
		}
	}
}
