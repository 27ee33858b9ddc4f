using System;
using System.Collections.Generic;
using System.Linq;

namespace PetCareAdviceApp.Models
{
    public class SurveyData
    {
        private static List<Survey> survey = new List<Survey>();

        public static List<Survey> GetAll()
        {
            return survey;
        }

        public static void Add(Survey newSurvey)
        {
            survey.Add(newSurvey);
        }

        public static void Remove(int id)
        {
            Survey surveyToRemove = GetId(id);


            survey.Remove(surveyToRemove);
        }

        public static Survey GetId(int id)
        {
            return survey.Single(x => x.SurveyId == id);
        }


    }
}
