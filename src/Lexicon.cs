using System;
// The word lists that the parser asks about
namespace MARY
{
    internal class Lexicon
    {
        // Topic words: the group at index i has the value 2 to the power i
        string[] topicWords =
        {
            "work working job jobs boss office career coworker coworkers colleague colleagues employer manager promotion fired overtime",
            "money cash dollars bills bill debt debts rent salary wage wages loan bank rich poor afford",
            "god religion church pray prayer prayers bible jesus christ faith heaven hell sin soul spiritual",
            "goddess wicca wiccan pagan pagans witch witches coven ritual spell spells chakra chakras magick",
            "health healthy sick sickness ill illness disease doctor doctors hospital cancer pain medicine die dying death dead",
            "crime crimes criminal criminals police robbed robbery stolen steal thief murder jail prison court judge lawyer",
            "stress stressed stressful happy happiness unhappy sad tired overwhelmed busy vacation depressed lonely anxious",
            "drugs drug addict addicted addiction alcohol drunk drinking beer weed marijuana cocaine heroin smoking cigarettes",
            "love loves loved sex boyfriend girlfriend husband wife partner dating relationship relationships marriage married divorce kiss",
            "family mother mom father dad parents brother brothers sister sisters son daughter children kids childhood grandmother grandfather friends",
            "accident accidents crash fire flood earthquake hurricane storm disaster war attack attacked injured trauma abuse abused",
            "school class classes teacher teachers homework exam exams test grades college university student students study studying"
        };

        // Words that mark a subject with no topic of its own
        string subjectWords = "problem problems trouble troubles issue issues matter worries concern concerns";

        // Personal pronouns and common nouns beside the topic words
        string nounWords = "i you me he she we they it him her us them cat cats dog dogs people person man woman men women boy girl friend thing things car house home food music movies book books games day night time world";

        // Common verbs
        string verbWords = "am is are was were be been have has had do does did like likes liked love hate hates want wants need needs feel feels felt think thinks thought miss misses know knows believe hope wish fear see saw get got make made go went eat play hurt worry";

        // Superlatives and absolutes
        string superlativeWords = "best worst most least greatest biggest smallest hardest always never forever everything nothing everyone everybody nobody";

        // Is the word one of the list's words?
        private bool inList( string list, string word )
        {
            return( Array.IndexOf( list.Split( ' ' ), word ) >= 0 );
        }

        // The value of the word's group, 0 for a word in no group
        public int checkForGroup( string word )
        {
            for( int i = 0; i < topicWords.Length; i++ )
            {
                if( inList( topicWords[ i ], word ) ) return( 1 << i );
            }
            if( inList( subjectWords, word ) ) return( 16384 );
            return( 0 );
        }

        // The word's part of speech: 1 noun, 256 verb, 4096 superlative, 0 unknown
        public int checkPartOfSpeech( string word )
        {
            int retVal = 0;
            if( inList( nounWords, word ) || checkForGroup( word ) > 0 ) retVal += 1;
            if( inList( verbWords, word ) ) retVal += 256;
            if( inList( superlativeWords, word ) ) retVal += 4096;
            return( retVal );
        }
    }
}
