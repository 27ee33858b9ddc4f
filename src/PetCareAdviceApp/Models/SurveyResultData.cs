/*
 * Keeps SurveyResult entries in a static list. GetAll hands back that same list, not a copy, so
 * changes a caller makes show up everywhere.
 */
using System.Collections.Generic;

namespace PetCareAdviceApp.Models
{
    public class SurveyResultData
    {
        private static List<SurveyResult> surveyresults = new List<SurveyResult>();

        public static List<SurveyResult> GetAll()
        {
            return surveyresults;
        }

        public static void Add(SurveyResult newSurveyResult)
        {
            surveyresults.Add(newSurveyResult);
        }
    }
}
