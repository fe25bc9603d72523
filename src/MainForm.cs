/*
 * Holds a chat in a window: Start makes a SentenceParser from the name and Female box and shows
 * its greeting, then each Talk sends the typed line to it and appends both lines to the
 * transcript. Typing and Talk stay off until Start sets myParser, and turn off again once the
 * session ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
// MARY's main window: her picture, the session's transcript and the line to type in
namespace MARY
{
    internal class MainForm : Form
    {
        SentenceParser myParser;
        PictureBox maryPicture;
        TextBox nameBox;
        CheckBox femaleBox;
        Button startButton;
        TextBox transcriptBox;
        TextBox inputBox;
        Button talkButton;

        // Constructor
        public MainForm()
        {
            InitializeComponent();
        }

        // Lay out the window's controls
        private void InitializeComponent()
        {
            maryPicture = new PictureBox();
            nameBox = new TextBox();
            femaleBox = new CheckBox();
            startButton = new Button();
            transcriptBox = new TextBox();
            inputBox = new TextBox();
            talkButton = new Button();
            SuspendLayout();

            maryPicture.Name = "maryPicture";
            maryPicture.Image = Resource1.mary;
            maryPicture.Location = new Point( 12, 12 );
            maryPicture.Size = new Size( 160, 200 );
            maryPicture.SizeMode = PictureBoxSizeMode.Zoom;

            nameBox.Name = "nameBox";
            nameBox.Location = new Point( 184, 12 );
            nameBox.Size = new Size( 200, 20 );

            femaleBox.Name = "femaleBox";
            femaleBox.Text = "Female";
            femaleBox.Location = new Point( 394, 12 );
            femaleBox.Size = new Size( 80, 20 );

            startButton.Name = "startButton";
            startButton.Text = "Start";
            startButton.Location = new Point( 484, 10 );
            startButton.Size = new Size( 80, 24 );
            startButton.Click += new EventHandler( startButton_Click );

            transcriptBox.Name = "transcriptBox";
            transcriptBox.Multiline = true;
            transcriptBox.ReadOnly = true;
            transcriptBox.ScrollBars = ScrollBars.Vertical;
            transcriptBox.Location = new Point( 184, 44 );
            transcriptBox.Size = new Size( 380, 168 );

            inputBox.Name = "inputBox";
            inputBox.Enabled = false;
            inputBox.Location = new Point( 12, 224 );
            inputBox.Size = new Size( 462, 20 );

            talkButton.Name = "talkButton";
            talkButton.Text = "Talk";
            talkButton.Enabled = false;
            talkButton.Location = new Point( 484, 222 );
            talkButton.Size = new Size( 80, 24 );
            talkButton.Click += new EventHandler( talkButton_Click );

            AcceptButton = talkButton;
            ClientSize = new Size( 576, 258 );
            Controls.AddRange( new Control[] { maryPicture, nameBox, femaleBox, startButton, transcriptBox, inputBox, talkButton } );
            Name = "MainForm";
            Text = "MARY";
            ResumeLayout( false );
            PerformLayout();
        }

        // Begin a new session for the name and gender given
        private void startButton_Click( object sender, EventArgs e )
        {
            // Pressing Start again replaces the parser with a fresh session, while the transcript
            // keeps its earlier lines.
            myParser = new SentenceParser( nameBox.Text, femaleBox.Checked );
            addLine( "Mary", myParser.startSession() );
            setTalking( true );
        }

        // Hand the typed line to Mary and show her reply
        private void talkButton_Click( object sender, EventArgs e )
        {
            addLine( "You", inputBox.Text );
            addLine( "Mary", myParser.parseInput( inputBox.Text ) );
            // Cleared only after the reply, since both lines above read the same text.
            inputBox.Clear();
            setTalking( !myParser.endOfSession() );
        }

        // Add one line to the transcript
        private void addLine( string who, string text )
        {
            transcriptBox.AppendText( who + ": " + text + Environment.NewLine );
        }

        // Turn the typing line and Talk on or off
        private void setTalking( bool on )
        {
            inputBox.Enabled = on;
            talkButton.Enabled = on;
            if( on ) inputBox.Focus();
        }
    }
}
