/*
 * Holds all Result entries in one static in-memory list shared by every request, locking on that
 * list for each read and write; the contents last only as long as the process.
 */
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
            // Returns a copy, so callers can enumerate it without holding the lock.
            lock (results) return results.ToList();
        }

        public static void Add(Result newResult)
        {
            lock (results) results.Add(newResult);
        }

        public static void Remove(int id)
        {
            // An unknown id yields null, and removing null finds nothing, so the call does
            // nothing.
            Result resultToRemove = GetId(id);


            lock (results) results.Remove(resultToRemove);
        }

        public static Result GetId(int id)
        {
            // Returns null when no entry has the id.
            lock (results) return results.SingleOrDefault(x => x.ResultId == id);
        }

    }
}
