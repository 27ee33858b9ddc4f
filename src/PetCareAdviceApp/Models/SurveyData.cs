/*
 * Stores every Survey in one static in-memory list and locks on it for each access; HomeController
 * adds, lists and removes surveys through these methods.
 */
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
            lock (survey) return survey.ToList();
        }

        public static void Add(Survey newSurvey)
        {
            lock (survey) survey.Add(newSurvey);
        }

        public static void Remove(int id)
        {
            // GetId takes and releases the lock on its own. A missing id gives null, and removing
            // null leaves the list unchanged.
            Survey surveyToRemove = GetId(id);


            lock (survey) survey.Remove(surveyToRemove);
        }

        public static Survey GetId(int id)
        {
            lock (survey) return survey.SingleOrDefault(x => x.SurveyId == id);
        }


    }
}
