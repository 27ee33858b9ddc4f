/*
 * Holds two text answers and a pet type; ids come from a static counter that starts at 1 and rises
 * by one per instance.
 */
using System;

namespace PetCareAdviceApp.Models
{
    public class SurveyResult
    {
        private static int nextId = 1;


        public string Result1 { get; set; }

        public string Result2 { get; set; }

        public SurveyType Type { get; set; }

        public int SurveyId { get; set; }

        public SurveyResult()
        {
            SurveyId = nextId;
            nextId++;
        }
    }
}
