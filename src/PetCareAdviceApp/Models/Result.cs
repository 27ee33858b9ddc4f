/*
 * One stored pet-advice entry with up to seven text answers and a pet type, numbered by a
 * process-wide counter.
 */
using System;
using System.Threading;



namespace PetCareAdviceApp.Models
{
    public class Result
    {
        private static int nextId = 1;

        public string Result1 { get; set; }

        public string Result2 { get; set; }

        public string Result3 { get; set; }

        public string Result4 { get; set; }

        public string Result5 { get; set; }

        public string Result6 { get; set; }

        public string Result7 { get; set; }

        public ResultType Type { get; set; }

        public int ResultId { get; set; }

        public Result()
        {
            // Increment returns the new value, so subtracting one gives the value before it: the
            // first Result gets 1, the next 2, with no repeats across threads.
            ResultId = Interlocked.Increment(ref nextId) - 1;
        }
    }

    
}
