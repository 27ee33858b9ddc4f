/*
 * Renders the Result Index view with no model; the class also holds a process-wide static list
 * typed to ResultController itself.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using PetCareAdviceApp.Models;
using PetCareAdviceApp.ViewModels;
using System;
using System.Collections.Generic;

namespace PetCareAdviceApp.Controllers
{
    public class ResultController : Controller
    {
        static private List<ResultController> Results = new List<ResultController>();

        public IActionResult Index()
        {
            return View();
        }
    }
}
