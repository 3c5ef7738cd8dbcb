using System;

namespace XLMiner.TextMining
{
    /// <summary>
    /// Preprocessing options
    /// 
    /// This is a bitwise-flags enumeration
    /// </summary>
    [Flags]
    public enum Preprocessing
    {
        /// <summary>
        /// One bit per option, so options combine: REMOVE_STOPWORDS | NORMALIZE_CASE | STEM = 1 + 2
        /// + 4 = 7, and with [Flags] ToString lists the names.
        /// </summary>
        REMOVE_STOPWORDS = 1 << 0,
        NORMALIZE_CASE = 1 << 1,
        STEM = 1 << 2,
        NORMALIZE_URL = 1 << 3,
        NORMALIZE_EMAIL = 1 << 4,
        NORMALIZE_NUMBER = 1 << 5,
        NORMALIZE_MONEY = 1 << 6,
        REMOVE_HTML_TAGS = 1 << 7
    }

    /// <summary>
    /// Weighting scheme
    /// 
    /// Perform this IN ORDER
    /// X = term weighting, then normalization
    /// </summary>
    namespace WeightingScheme
    {
        public enum Term
        {
            // X = f(t,d), raw frequency of term t in document d         
            RAW_FREQUENCY = 1,
            // X = 1, if t appears in d and 0 otherwise        
            BOOLEAN = 2,
            // X = 1+log(f(t,d)), log-scaled frequency        
            LOGARITHMIC = 3,
            // X = 0.5 + 0.5*f(t,d)/max_{t' in d}(f(t',d))-log(df(t)/N), adjusted frequency.  Be set equal to 0 if f(t,d)==0.     
            AUGNORM = 4
        }

        /// <summary>
        /// With N = 100 documents and df(t) = 10, INVERSE gives W = 1/10 = 0.1 and PROB_IDF gives W
        /// = log(100/10) = log(10).
        /// </summary>
        public enum Document
        {
            // W = 1, no influence            
            BINARY = 1,
            // W = 1/df(t), penalizes common terms            
            INVERSE = 2,
            //W = 1/sqrt(sum(X^2)), prevents bias towards higher X*W. sum is over all terms in doc.            
            NORMAL = 3,
            //W = sum(f(t,d))/df(t), penalized for common terms.  
            GF_IDF = 4,
            //W = 1+sum(p(t,d)*log(p(t,d)))/log(N), de-weighs terms that are uniformly distributed            
            ENTROPY = 5,
            //W = log(N/df(t)), considers terms only occurring in relevant documents            
            PROB_IDF = 6
        }

        /// <summary>
        /// NONE is 1, not 0. COSINE scales X = (3, 4) by 1/sqrt(9 + 16) = 1/5, giving (0.6, 0.8).
        /// </summary>
        public enum Normalization
        {
            NONE = 1,
            // W*[1/sqrt(sum(X^2))], vector normalization
            COSINE = 2
        }
    }

}
