/*
 * Carries the care survey form: seven required, length-bounded text answers, plus the pet type and
 * its dropdown choices. HomeController's Survey POST copies the fields into a new Survey only when
 * every attribute passes. Otherwise the form comes back with these messages.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using PetCareAdviceApp.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PetCareAdviceApp.ViewModels
{
    public class SurveyViewModels
    {
        /// <summary>
        /// The pet name must be 3 to 20 characters, so a 2-letter entry fails.
        /// </summary>
        [Required]
        [Display(Name = "Pet")]
        [StringLength(20, MinimumLength = 3)]
        public string Result1 { get; set; }

        /// <summary>
        /// Accepts 2 to 20 characters, so a two-letter reply passes here where most other answers
        /// need at least 3.
        /// </summary>
        [Required(ErrorMessage = "Tell how active your pet is/pets are")]
        [StringLength(20, MinimumLength = 2)]
        public string Result2 { get; set; }

        [Required(ErrorMessage = "How often do you groom your pets/pet?")]
        [StringLength(20, MinimumLength = 3)]
        public string Result3 { get; set; }

        [Required(ErrorMessage = "How often do you walk your pet/pets?")]
        [StringLength(20, MinimumLength = 3)]
        public string Result4 { get; set; }

        /// <summary>
        /// Needs at least 4 characters, the highest minimum on the form, so a 3-character reply
        /// that passes the other answers fails this one.
        /// </summary>
        [Required(ErrorMessage = "How often do you clean out your pet cages?")]
        [StringLength(20, MinimumLength = 4)]
        public string Result5 { get; set; }

        [Required(ErrorMessage = "How often do you feed your pets?")]
        [StringLength(20, MinimumLength = 3)]
        public string Result6 { get; set; }

        [Required(ErrorMessage = "How often do you take your pets to the vet?")]
        [StringLength(20, MinimumLength = 3)]
        public string Result7 { get; set; }

        /// <summary>
        /// Bound from the number the dropdown posts; for example, 5 becomes Terrier.
        /// </summary>
        public SurveyType Type { get; set; }

        public List<SelectListItem> SurveyTypes { get; set; }

        /// <summary>
        /// Lists every SurveyType in declaration order as number and name pairs, such as value 0
        /// with text Parrot. Members added to the enum stay out of the dropdown unless they are
        /// added here too.
        /// </summary>
        public SurveyViewModels()
        {
            SurveyTypes = new List<SelectListItem>();

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Parrot ).ToString(),
                Text = SurveyType.Parrot.ToString()
            });

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Parakeet ).ToString(),
                Text = SurveyType.Parakeet.ToString()
            });

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Domestic ).ToString(),
                Text = SurveyType.Domestic.ToString()
            });

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Labrador ).ToString(),
                Text = SurveyType.Labrador.ToString()
            });

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Golden ).ToString(),
                Text = SurveyType.Golden.ToString()
            });

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Terrier ).ToString(),
                Text = SurveyType.Terrier.ToString()
            });

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Collie ).ToString(),
                Text = SurveyType.Collie.ToString()
            });

            SurveyTypes.Add(new SelectListItem
            {
                Value = ( (int)SurveyType.Pitbull ).ToString(),
                Text = SurveyType.Pitbull.ToString()
            });
        }
    }
}
