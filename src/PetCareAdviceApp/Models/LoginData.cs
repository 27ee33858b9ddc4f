using System.Collections.Generic;

namespace PetCareAdviceApp.Models
{
    public class LoginData
    {
        private static List<Login> login = new List<Login>();

        public static void Login(Login newLogin)
        {
            login.Add(newLogin);
        }
    }
}
