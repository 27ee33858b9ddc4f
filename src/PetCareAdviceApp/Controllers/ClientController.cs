/*
 * Serves the client landing page: Index renders its default view with no model and reads no stored
 * data.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using PetCareAdviceApp.Models;
using PetCareAdviceApp.ViewModels;
using System;

namespace PetCareAdviceApp.Controllers
{
    public class ClientController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
