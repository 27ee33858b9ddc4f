using System;
using System.Collections.Generic;
using System.Linq;

namespace PetCareAdviceApp.Models
{
    public class ResultData
    {
        private static List<Result> results = new List<Result>();
       
        public static List<Result> GetAll()
        {
            return results;
        }

        public static void Add(Result newResult)
        {
            results.Add(newResult);
        }

        public static void Remove(int id)
        {
            Result resultToRemove = GetId(id);


            results.Remove(resultToRemove);
        }

        public static Result GetId(int id)
        {
            return results.Single(x => x.ResultId == id);
        }

    }
}
