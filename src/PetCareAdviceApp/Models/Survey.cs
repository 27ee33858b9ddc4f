/*
 * One completed care survey with text answer fields and a pet type, numbered from 1 by a static
 * counter shared across threads.
 */
using System;
using System.Threading;

namespace PetCareAdviceApp.Models
{
    public class Survey
    {
        private static int nextId = 1;

        

        public string Result1 { get; set; }

        public string Result2 { get; set; }

        public string Result3 { get; set; }

        public string Result4 { get; set; }

        public string Result5 { get; set; }

        public string Result6 { get; set; }

        public string Result7 { get; set; }

        public SurveyType Type { get; set; }

        public string Result8 { get; set; }

        public int SurveyId { get; set; }

        public Survey()
        {
            // Increment minus one yields the value before the increment: ids come out 1, 2, 3 in
            // creation order and are never reused while the process runs.
            SurveyId = Interlocked.Increment(ref nextId) - 1;
        }


    }
}
