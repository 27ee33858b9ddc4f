/*
 * Carries the add-result form: the pet answer, the activity answer, the chosen ResultType, and
 * dropdown options built from that enum. The posted select value is the enum's integer as text,
 * and model binding converts it back into Type. ManagerController and HomeController copy the
 * validated values into a new Result.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using PetCareAdviceApp.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PetCareAdviceApp.ViewModels
{
    public class AddResultViewModel
    {
        /// <summary>
        /// Required rejects a missing or blank value with the default message; the form label reads
        /// Pet.
        /// </summary>
        [Required]
        [Display(Name = "Pet")]
        public string Result1 { get; set; }

        [Required(ErrorMessage = "Tell how active your pet is")]
        public string Result2 { get; set; }

        public ResultType Type { get; set; }

        public List<SelectListItem> ResultTypes { get; set; }

        /// <summary>
        /// Builds one option per ResultType in declaration order, with the number as the value and
        /// the name as the text: Labrador becomes value 3, text Labrador. A new enum member needs
        /// its own entry here to appear in the dropdown.
        /// </summary>
        public AddResultViewModel()
        {
            ResultTypes = new List<SelectListItem>();

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Parrot ).ToString(),
                Text = ResultType.Parrot.ToString()
            });

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Parakeet ).ToString(),
                Text = ResultType.Parakeet.ToString()
            });

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Domestic ).ToString(),
                Text = ResultType.Domestic.ToString()
            });

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Labrador ).ToString(),
                Text = ResultType.Labrador.ToString()
            });

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Golden ).ToString(),
                Text = ResultType.Golden.ToString()
            });

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Terrier ).ToString(),
                Text = ResultType.Terrier.ToString()
            });

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Collie ).ToString(),
                Text = ResultType.Collie.ToString()
            });

            ResultTypes.Add(new SelectListItem
            {
                Value = ( (int)ResultType.Pitbull ).ToString(),
                Text = ResultType.Pitbull.ToString()
            });
        }
    }
}
