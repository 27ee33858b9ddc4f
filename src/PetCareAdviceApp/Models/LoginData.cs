/*
 * Appends each submitted Login to a process-wide in-memory list, locking the list so concurrent
 * requests don't add at the same moment.
 */
using System.Collections.Generic;

namespace PetCareAdviceApp.Models
{
    public class LoginData
    {
        private static List<Login> login = new List<Login>();

        public static void Login(Login newLogin)
        {
            lock (login) login.Add(newLogin);
        }
    }
}
