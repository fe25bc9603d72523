using System;
using Xunit;
// Mary's replies, through SentenceParser as the window uses it
namespace MARY
{
    public class SentenceParserTests
    {
        internal static readonly string[] greetings =
        {
            "Why don't we get started: tell me your problems.", "What brings you here today Ann?",
            "How are you doing today Ann?", "Hi Ann.  What's on your mind today?",
            "Hi Ann.  What would you like to talk about?", "You look like you have something on your mind."
        };

        // A parser past its greeting, as the Start button leaves it
        static SentenceParser started()
        {
            SentenceParser parser = new SentenceParser( "Ann", true );
            Assert.Contains( parser.startSession(), greetings );
            return( parser );
        }

        // The more-mentioned topic wins, whatever its place among the groups
        [Fact]
        public void topicSentenceGetsTheMostMentionedTopic()
        {
            string[] health =
            {
                "Health is very important Ann.", "Are you afraid of dying?",
                "It is painful to admit it, but everyone has to die sooner or later.",
                "I believe that the mind, body and soul are all important.", "Ann are you afraid of being sick?",
                "If you don't take care of yourself, perhaps no one will.", "It is ok to need help from others."
            };
            Assert.Contains( started().parseInput( "I pray my doctor at the hospital is right." ), health );
        }

        // A word that marks a subject with no topic of its own
        [Fact]
        public void subjectWithoutTopicGetsListening()
        {
            Assert.Equal( "I'm listening.", started().parseInput( "I have a problem." ) );
        }

        // Subject, verb and object come back with the pronoun swapped and no punctuation
        [Fact]
        public void sentenceIsRestated()
        {
            SentenceParser parser = started();
            for( int i = 0; i < 2; i++ )
            {
                Assert.Matches( @"you like cats( is important\?| mean to you\?|[.?])$|^Tell me more about you( like)?\.$", parser.parseInput( "I like cats." ) );
            }
        }

        // A superlative is asked about now and then
        [Fact]
        public void superlativeGetsAsked()
        {
            for( int i = 0; i < 200; i++ )
            {
                if( started().parseInput( "That was the best!" ).Contains( "best" ) ) return;
            }
            Assert.Fail( "no superlative reply in 200 tries" );
        }

        // Words Mary doesn't know get a stock line
        [Fact]
        public void unknownWordsGetStockReply()
        {
            string[] stock =
            {
                "I see.", "Tell me more.", "Can you be more precise.", "Please, go on.", "What else is on your mind?",
                "I understand.", "That sounds interesting.", "What else is going on in your life?",
                "What do you really think about that?", "Sometimes talking about your feelings makes you feel better.",
                "What are you really trying to say?", "And how does that make you feel?"
            };
            Assert.Contains( started().parseInput( "Blah blah, quux." ), stock );
        }

        // The 28th sentence closes the session
        [Fact]
        public void sessionEndsAfter28Sentences()
        {
            SentenceParser parser = started();
            for( int i = 1; i < 28; i++ )
            {
                parser.parseInput( "I like cats." );
                Assert.False( parser.endOfSession() );
            }
            Assert.EndsWith( "  But I'll talk to you again soon though, Ann.", parser.parseInput( "I like cats." ) );
            Assert.True( parser.endOfSession() );
        }
    }
}
