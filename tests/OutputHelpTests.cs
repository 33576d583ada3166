/*
 * Checks the frame written by SaveCurrentConfiguration: a count line, a Comment line, then one
 * line per particle with id, position and velocity to four decimals.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Xunit;

namespace ClassLibrary1.Tests
{
    public class OutputHelpTests
    {
        [Fact]
        public void SaveCurrentConfigurationWritesCountCommentAndParticleLinesWithDots()
        {
            var model = new Creator().Create();
            model.Particles[0].V = new Vector3D(0.5, -1.25, 2);
            var stream = new MemoryStream();
            var culture = CultureInfo.CurrentCulture;
            // German culture uses comma decimals, so expecting dots shows the output ignores the
            // current culture; the finally restores it for other tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var file = new StreamWriter(stream))
                    new OutputHelp().SaveCurrentConfiguration(model, file);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            // The last empty string comes from the newline after the final particle line.
            Assert.Equal(new[]
            {
                "3",
                "Comment",
                "1 1.0000 0.0000 0.0000 0.5000 -1.2500 2.0000",
                "2 0.0000 0.0000 0.0000 0.0000 0.0000 0.0000",
                "3 0.0000 0.0000 1.0000 0.0000 0.0000 0.0000",
                "",
            }, Encoding.UTF8.GetString(stream.ToArray()).Split(Environment.NewLine));
        }
    }
}
