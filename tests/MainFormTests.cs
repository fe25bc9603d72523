using System.Windows.Forms;
using Xunit;
// The main window, as the user works it
namespace MARY
{
    public class MainFormTests
    {
        // Find one of the window's controls by name
        static T find<T>( Form form, string name ) where T : Control
        {
            return( (T)form.Controls.Find( name, true )[ 0 ] );
        }

        // Start a session, say a line, and read the transcript
        [Fact]
        public void windowHoldsASession()
        {
            using( MainForm form = new MainForm() )
            {
                form.Show();
                Assert.False( find<Button>( form, "talkButton" ).Enabled );
                find<TextBox>( form, "nameBox" ).Text = "Ann";
                find<Button>( form, "startButton" ).PerformClick();
                find<TextBox>( form, "inputBox" ).Text = "I have a problem.";
                find<Button>( form, "talkButton" ).PerformClick();

                string[] lines = find<TextBox>( form, "transcriptBox" ).Lines;
                Assert.Contains( lines[ 0 ].Substring( 6 ), SentenceParserTests.greetings );
                Assert.Equal( "You: I have a problem.", lines[ 1 ] );
                Assert.Equal( "Mary: I'm listening.", lines[ 2 ] );
                Assert.Equal( "", find<TextBox>( form, "inputBox" ).Text );
                Assert.Equal( 160, find<PictureBox>( form, "maryPicture" ).Image.Width );
            }
        }
    }
}
