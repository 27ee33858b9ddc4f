/*
 * Holds one submitted name and password pair, as stored by LoginData.
 */
namespace PetCareAdviceApp.Models
{
    public class Login
    {
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
