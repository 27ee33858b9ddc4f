/*
 * Login form model: Name must be 2 to 20 characters and Password 8 to 10, and both are required.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using PetCareAdviceApp.Models;
using System.ComponentModel.DataAnnotations;

namespace PetCareAdviceApp.ViewModels
{
    public class LoginViewModels
    {
        [Required]
        [Display(Name = "Name")]


        [StringLength(20, MinimumLength = 2)]
        public string Name { get; set; }

        /// <summary>
        /// A 7- or 11-character password fails validation, and the Login POST re-renders the form.
        /// </summary>
        [Required]
        [Display(Name = "Password")]

        [StringLength(10, MinimumLength = 8)]
        public string Password { get; set; }
    }
}
