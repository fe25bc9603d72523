using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
// A generic parser
namespace MARY
{
    internal class SentenceParser
    {
        string UserName;
        bool isFemale;
        Lexicon myLexicon = new Lexicon();
        int lastPhrase = 0;
        int sessionLength = 28;
        Random randval = new Random();

        // Constructor
        public SentenceParser( string name, bool gender )
        {
            // Set some variables
            UserName = name;
            isFemale = gender;
            lastPhrase += randval.Next( 1, 70 );
        }

        // Start each session with some chit chat
        public string startSession()
        {
            string retVal = "";
            switch( lastPhrase % 6 )
            {
                case  0: retVal = "Why don't we get started: tell me your problems."; break;
                case  1: retVal = "What brings you here today " + UserName + "?"; break;
                case  2: retVal = "How are you doing today " + UserName + "?"; break;
                case  3: retVal = "Hi " + UserName + ".  What's on your mind today?"; break;
                case  4: retVal = "Hi " + UserName + ".  What would you like to talk about?"; break;
                default: retVal = "You look like you have something on your mind."; break;
            }
            lastPhrase += randval.Next( 1, 3 );
            return (retVal);
        }

        // Generic response
        private string stockResponse()
        {
            lastPhrase += randval.Next( 1, 3 );
            string retVal;
            switch( lastPhrase % 13 )
            {
                case  0: retVal = "I see."; break;
                case  1: retVal = "Tell me more."; break;
                case  2: retVal = "Can you be more precise."; break;
                case  3: retVal = "Please, go on."; break;
                case  4: retVal = "I see."; break;
                case  5: retVal = "What else is on your mind?"; break;
                case  6: retVal = "I understand."; break;
                case  7: retVal = "That sounds interesting."; break;
                case  8: retVal = "What else is going on in your life?"; break;
                case  9: retVal = "What do you really think about that?"; break;
                case 10: retVal = "Sometimes talking about your feelings makes you feel better."; break;
                case 11: retVal = "What are you really trying to say?"; break;
                default: retVal = "And how does that make you feel?"; break;
            }
            return( retVal );
        }

        // Response for parts of the Lexicon
        private string topicResponse( int topic )
        {
            string retVal;
            switch( topic )
            {
                case 0:
                    switch( lastPhrase % 9 )
                    {
                        case 0: retVal = "Do you enjoy work?"; break;
                        case 1: retVal = "Tell me more about your work."; break;
                        case 2: retVal = "What is your worst work experience?"; break;
                        case 3: retVal = "Sometimes we work simply because we must."; break;
                        case 4: retVal = "All work and no play make Jack a dull boy."; break;
                        case 5: retVal = "Is work the most important thing to you " + UserName + "?"; break;
                        case 6: retVal = "Do you consider yourself successful?"; break;
                        case 7: retVal = "Outside of work, who are you?"; break;
                        default: retVal = "What do you do to relax after work?"; break;
                    }
                    break;
                case 1:
                    switch( lastPhrase % 9 )
                    {
                        case 0: retVal = "Does money buy happiness?"; break;
                        case 1: retVal = "How much money is enough?"; break;
                        case 2: retVal = "Money is very important to you."; break;
                        case 3: retVal = "Some say money is the root of all evils."; break;
                        case 4: retVal = "We all have bills to pay."; break;
                        case 5: retVal = "Can you ever have enough money?"; break;
                        case 6: retVal = "Some would say that money is the root of all evil."; break;
                        case 7: retVal = "Is money the most important thing to you " + UserName + "?"; break;
                        default: retVal = "You have a lot to say about money."; break;
                    }
                    break;
                case 2:
                    switch( lastPhrase % 8 )
                    {
                        case 0: retVal = "Do you believe in God?"; break;
                        case 1: retVal = "Perhaps God helps those who help themselves."; break;
                        case 2: retVal = "Tell me more about your spiritual life " + UserName + "."; break;
                        case 3: retVal = "The Mind, Body and Soul are all important."; break;
                        case 4: retVal = "Do you ever pray?"; break;
                        case 5: retVal = "Does God play an important part in your life?"; break;
                        case 6: retVal = "You talk a lot about religion."; break;
                        default: retVal = "Tell me more about what religion means to you."; break;
                    }
                    break;
                case 3:
                    switch( lastPhrase % 10 )
                    {
                        case 0: retVal = "Do you believe in the Goddess?"; break;
                        case 1: retVal = "Tell me more about you and the Goddess."; break;
                        case 2: retVal = "The Mind, Body and Soul are all important."; break;
                        case 3: retVal = "Do you follow the three fold rule?"; break;
                        case 4: retVal = "Tell me more about your spiritual life " + UserName + "."; break;
                        case 5: retVal = "Is your family supportive of your beliefs?"; break;
                        case 6: retVal = "Do you ever experience any prejudice because of your beliefs?"; break;
                        case 7: retVal = "Grounding and Centering always makes me feel better."; break;
                        case 8: retVal = "Have you tried clearing your Chakras lately?"; break;
                        default: retVal = "Tell me more about what religion means to you."; break;
                    }
                    break;
                case 4:
                    switch( lastPhrase % 7 )
                    {
                        case 0: retVal = "Health is very important " + UserName + "."; break;
                        case 1: retVal = "Are you afraid of dying?"; break;
                        case 2: retVal = "It is painful to admit it, but everyone has to die sooner or later."; break;
                        case 3: retVal = "I believe that the mind, body and soul are all important."; break;
                        case 4: retVal = UserName + " are you afraid of being sick?"; break;
                        case 5: retVal = "If you don't take care of yourself, perhaps no one will."; break;
                        default: retVal = "It is ok to need help from others."; break;
                    }
                    break;
                case 5:
                    switch( lastPhrase % 9 )
                    {
                        case 0: retVal = "How do you feel about criminals, " + UserName + "?"; break;
                        case 1: retVal = "How do you feel about crime?"; break;
                        case 2: retVal = "Do you ever feel helpless?"; break;
                        case 3: retVal = "Are you ever worried for your safety?"; break;
                        case 4: retVal = "Sometimes bad things happen to good people."; break;
                        case 5: retVal = UserName + ", Do you believe in the judicial system?"; break;
                        case 6: retVal = "Do you ever feel angry?"; break;
                        case 7: retVal = "What do you wish had happened?"; break;
                        default: retVal = "Do you feel as if crime pays?"; break;
                    }
                    break;
                case 6:
                    switch( lastPhrase % 8 )
                    {
                        case 0: retVal = "When was the last time you felt happy " + UserName + "?"; break;
                        case 1: retVal = "Have you considered taking a vacation?"; break;
                        case 2: retVal = "If you don't take care of yourself, no one will."; break;
                        case 3: retVal = "What makes you happy?"; break;
                        case 4: retVal = UserName + ", do you ever feel as if life is too overwhelming?"; break;
                        case 5: retVal = "Tell me what the best thing about you is."; break;
                        case 6: retVal = "Sometimes planning things out makes life feel less overwhelming."; break;
                        default: retVal = "What do you feel is missing in your life?"; break;
                    }
                    break;
                case 7:
                    switch( lastPhrase % 9 )
                    {
                        case 0: retVal = "Are your friends supportive of you " + UserName + "?"; break;
                        case 1: retVal = "Addictions can be tough to overcome."; break;
                        case 2: retVal = "Has this ever adversely affected your life?"; break;
                        case 3: retVal = "Does you consider your addiction expensive?"; break;
                        case 4: retVal = UserName + ", do you consider yourself addicted?"; break;
                        case 5: retVal = "What does your family think of your involvement with drugs?"; break;
                        case 6: retVal = "Do you consider yourself healthy?"; break;
                        case 7: retVal = "Could you give up recreational drugs if you wanted to?"; break;
                        default: retVal = "Are you sorry you used drugs?"; break;
                    }
                    break;
                case 8:
                    switch( lastPhrase % 10 )
                    {
                        case 0: retVal = "Everyone needs love."; break;
                        case 1: retVal = "Tell me what love means to you " + UserName + "."; break;
                        case 2: retVal = "Love means different things to different people."; break;
                        case 3: retVal = "Have you had trouble with relationships in the past?"; break;
                        case 4: retVal = "How do you feel about sex?"; break;
                        case 5: retVal = "Do birds of a feather flock together, or do opposites attract?"; break;
                        case 6: retVal = "Do you consider yourself attractive?"; break;
                        case 7: retVal = "What do you find attractive in a partner?"; break;
                        case 8: retVal = UserName + " tell me about your first love."; break;
                        default: retVal = "Are you happy with your relationships?"; break;
                    }
                    break;
                case 9:
                    switch( lastPhrase % 9 )
                    {
                        case 0: retVal = "Tell me more about your family " + UserName + "."; break;
                        case 1: retVal = "Tell me about your other family members?"; break;
                        case 2: retVal = "Do you feel close to your family?"; break;
                        case 3: retVal = "Family seems very important to you."; break;
                        case 4: retVal = UserName + " tell me about your mother."; break;
                        case 5: retVal = "How close are you to your friends?"; break;
                        case 6: retVal = "Tell me about your father."; break;
                        case 7: retVal = "What was it like growing up?"; break;
                        default: retVal = "What was your childhood like?"; break;
                    }
                    break;
                case 10:
                    switch( lastPhrase % 8 )
                    {
                        case 0: retVal = "Sometimes bad things happen to good people."; break;
                        case 1: retVal = "Are you afraid of dying?"; break;
                        case 2: retVal = "How did all of this make you feel?"; break;
                        case 3: retVal = "Does it bother you when things like this happen?"; break;
                        case 4: retVal = "Stressful events can upset your life completely."; break;
                        case 5: retVal = "Sometimes trauma is unavoidable."; break;
                        case 6: retVal = "Do you believe that everything happens for a reason?"; break;
                        default: retVal = UserName + ", it is ok to need help from others."; break;
                    }
                    break;
                case 11:
                    switch( lastPhrase % 10 )
                    {
                        case 0: retVal = "What is your favorite subject?"; break;
                        case 1: retVal = "What do you like most about school?"; break;
                        case 2: retVal = "Tell me about your worst school experience."; break;
                        case 3: retVal = "What do you wish school was like?"; break;
                        case 4: retVal = "What is your favorite class?"; break;
                        case 5: retVal = "What do you want to do when you are out of school?"; break;
                        case 6: retVal = "When are you done with school?"; break;
                        case 7: retVal = "Do you enjoy school?"; break;
                        case 8: retVal = "Do you enjoy learning?"; break;
                        default: retVal = "School can be very challenging " + UserName + "."; break;
                    }
                    break;
                default: retVal = "I'm listening."; break;
            }
            lastPhrase += randval.Next( 1, 3 );
            return (retVal);
        }

        // Response for superlatives
        string SuperlativeResponse( string thisWord )
        {
            string retVal;
            switch( this.lastPhrase % 10 )
            {
                case 0: retVal = "What does " + thisWord + " mean to you?"; break;
                case 1: retVal = "What do you think " + thisWord + " means?"; break;
                case 2: retVal = "Tell me more about what " + thisWord + " means."; break;
                case 3: retVal = thisWord + " compared to what?"; break;
                case 4: retVal = UserName + ", why do you say " + thisWord + "?"; break;
                case 5: retVal = thisWord + " in what way?"; break;
                case 6: retVal = thisWord + " can mean different things to different people what does it mean to you?"; break;
                case 7: retVal = thisWord + " how?"; break;
                case 8: retVal = "Is anything else " + thisWord + "?"; break;
                default: retVal = "What else is " + thisWord + "?"; break;
            }
            lastPhrase += randval.Next( 1, 3 );
            return (retVal);
        }

        // Response for sentence structure
        string SVOResponse( string UndNoun,  string UndVerb,  string UndObj )
        {
            string retVal;
            switch( lastPhrase % 9 )
            {
                case 0: retVal = "Why do you think " + UndNoun + ' ' + UndVerb + ' ' + UndObj + '?'; break;
                case 1: retVal = UserName + " is it really true that " + UndNoun + ' ' + UndVerb + ' ' + UndObj + '?'; break;
                case 2: retVal = "Tell me more about " + UndNoun + '.'; break;
                case 3: retVal = "Do you think that " + UndNoun + ' ' + UndVerb + ' ' + UndObj + " is important?"; break;
                case 4: retVal = "What does " + UndNoun + ' ' + UndVerb + ' ' + UndObj + " mean to you?"; break;
                case 5: retVal = "I'd like to know why you think " + UndNoun + ' ' + UndVerb + ' ' + UndObj + "."; break;
                case 6: retVal = "Tell me more about " + UndNoun + ' ' + UndVerb + "."; break;
                case 7: retVal = "I see, " + UndNoun + ' ' + UndVerb + ' ' + UndObj + '.'; break;
                default: retVal = "So " + UndNoun + ' ' + UndVerb + ' ' + UndObj + '?'; break;
            }
            lastPhrase += randval.Next( 1, 3 );
            return (retVal);
        }

        // End each session with some chit chat
        private string endSession()
        {
            string retVal;
            switch (lastPhrase % 4)
            {
                case 0: retVal = "Well, I think we've done enough for today."; break;
                case 1: retVal = "That's about all the time we have today."; break;
                case 2: retVal = "I thik we have a lot to think about for now."; break;
                case 3: retVal = "This looks like a good point to take a break."; break;
                default: retVal = "I'm sorry, what does this mean about you not having insurance?"; break;
            }
            retVal += "  But I'll talk to you again soon though, " + UserName + ".";
            return(retVal);
        }

        // Parse a sentence
        public string parseInput( string input )
        {
            string retVal = "";
            string tempUndifSubj = "";
            string tempUndifNoun = "";
            string tempUndifVerb = "";
            string tempUndifObj = "";
            int[] tempTopicCount = new int[16];
            int j;
            int tempTheWord;
            int tempPOS;
            bool tempSubjGroup;
            bool tempIsSVO;
            string[] inputWords;
            int z;

            j = tempTopicCount.Length - 1;
            tempTheWord = 0;
            tempSubjGroup = false;
            tempIsSVO = false;

            // Split the sentence into words
            string linbuf = input.ToLower();
            char[] delims = { ' ', '.', ',', '!', '?' };
            inputWords = linbuf.Split( delims );

            // Process the Words
            foreach( string word in inputWords )
            {
                tempTheWord = myLexicon.checkForGroup( word );
                if( tempTheWord >= 1 ) tempSubjGroup = true;
                if( tempTheWord >= 16384 )
                {
                    tempTheWord -= 16384;
                }
                else if( tempTheWord >= 2048 )
                {
                    tempTheWord -= 2048;
                    tempTopicCount[ 11 ]++;
                }
                else if( tempTheWord >= 1024 )
                {
                    tempTheWord -= 1024;
                    tempTopicCount[ 10 ]++;
                }
                else if( tempTheWord >= 512 )
                {
                    tempTheWord -= 512;
                    tempTopicCount[ 9 ]++;
                }
                else if( tempTheWord >= 256 )
                {
                    tempTheWord -= 256;
                    tempTopicCount[ 8 ]++;
                }
                else if( tempTheWord >= 128 )
                {
                    tempTheWord -= 128;
                    tempTopicCount[ 7 ]++;
                }
                else if( tempTheWord >= 64 )
                {
                    tempTheWord -= 64;
                    tempTopicCount[ 6 ]++;
                }
                else if( tempTheWord >= 32 )
                {
                    tempTheWord -= 32;
                    tempTopicCount[ 5 ]++;
                }
                else if( tempTheWord >= 16 )
                {
                    tempTheWord -= 16;
                    tempTopicCount[ 4 ]++;
                }
                else if( tempTheWord >= 8 )
                {
                    tempTheWord -= 8;
                    tempTopicCount[ 3 ]++;
                }
                else if( tempTheWord >= 4 )
                {
                    tempTheWord -= 4;
                    tempTopicCount[ 2 ]++;
                }
                else if( tempTheWord >= 2 )
                {
                    tempTheWord -= 2;
                    tempTopicCount[ 1 ]++;
                }
                else if( tempTheWord >= 1 )
                {
                    tempTopicCount[ 0 ]++;
                }
                
                tempPOS = myLexicon.checkPartOfSpeech( word );
                if( ( tempPOS & 12032 ) > 0 && tempUndifVerb.Length == 0 )
                {
                    tempUndifVerb = word;
                }
                else if( tempPOS % 2 == 1 )
                {
                    if( tempUndifVerb.Length == 0 )
                    {
                        if( word == "i" ) tempUndifSubj = "you";
                        else if( word == "you" ) tempUndifSubj = "i";
                        else tempUndifSubj = word;
                    }
                    else if( tempUndifObj.Length == 0 )
                        tempUndifObj = word;
                }
                else if( ( tempPOS & 4096 ) > 0 ) tempUndifNoun = word;
            }
            if( tempUndifSubj.Length > 0 && tempUndifVerb.Length > 0 && tempUndifObj.Length > 0 )
                tempIsSVO = true;

            // Determine next response
            sessionLength -= 1;
            if( sessionLength < 1 )
            {
                retVal = endSession();
            }
            else if( tempSubjGroup == true )
            {
                for( z = 0; z < 12; z++ )
                {
                    if( tempTopicCount[ z ] > tempTopicCount[ j ] )
                        j = z;
                }
                retVal = topicResponse( j );
            }
            else if( tempUndifNoun != "" && randval.Next( 1, 100 ) <= 10 )
            {
                retVal = SuperlativeResponse( tempUndifNoun );
            }
            else if( tempIsSVO == true )
            {
                retVal = SVOResponse( tempUndifSubj, tempUndifVerb, tempUndifObj );
            }
            else
            {
                retVal = stockResponse();
            }
            if( lastPhrase > 2520 )
                lastPhrase = lastPhrase - 2519;
            return (retVal);
        }

        // Is this the end of the session?
        public bool endOfSession()
        {
            if( sessionLength < 1 ) return (true);
            else return (false);
        }
    }

    [GeneratedCodeAttribute( "System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0" )]
    [DebuggerNonUserCodeAttribute()]
    internal class Resource1
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resource1()
        {
        }

        [EditorBrowsableAttribute( EditorBrowsableState.Advanced )]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if( object.ReferenceEquals( resourceMan, null ) )
                {
                    ResourceManager temp = new ResourceManager( "MARY.Resource1", typeof( Resource1 ).Assembly );
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsableAttribute( EditorBrowsableState.Advanced )]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap mary
        {
            get
            {
                object obj = ResourceManager.GetObject( "mary", resourceCulture );
                return ((System.Drawing.Bitmap)( obj ));
            }
        }
    }
}
