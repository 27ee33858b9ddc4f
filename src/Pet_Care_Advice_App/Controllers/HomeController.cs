/*
 * Drives the public site: static pages, adding results, a login that issues an authentication
 * cookie, and a survey whose submissions are listed and can be removed. Each form follows the same
 * cycle: GET builds an empty view model, and POST checks ModelState, stores a model through the
 * static data classes and redirects. A failed check re-renders the posted model with its errors.
 * Surveys go to SurveyData and results to ResultData, both shared in-memory lists.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using PetCareAdviceApp.Models;
using PetCareAdviceApp.ViewModels;
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Pet_Care_Advice_App.Controllers
{
    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }

        public IActionResult About()
        {
            ViewData["Message"] = "Application description:";

            return View();
        }

        public IActionResult Contact()
        {
            ViewData["Message"] = "Your contact page.";

            return View();
        }

        public IActionResult Add()
        {
            AddResultViewModel addResultViewModel = new AddResultViewModel();

            return View(addResultViewModel);
        }

        [HttpPost]
        public IActionResult Add(AddResultViewModel addResultViewModel)
        {
            // Only Result1, Result2 and Type are copied, so the other Result answers stay null. On
            // success the user goes to the manager listing rather than a Home page.
            if (ModelState.IsValid)
            {

                // Add the new result to my existing results
                Result newResult = new Result
                {
                    Result1 = addResultViewModel.Result1,
                    Result2 = addResultViewModel.Result2,
                    Type = addResultViewModel.Type,
                };



                ResultData.Add(newResult);

                return Redirect("/Manager");
            }

            return View(addResultViewModel);
        }

        public IActionResult Login()
        {
            LoginViewModels loginViewModels = new LoginViewModels();

            return View(loginViewModels);
        }

        [HttpPost]
        public async Task<IActionResult> Login(LoginViewModels loginViewModels)
        {
            // Any name and password that meet the length rules are accepted. The pair is stored
            // and a cookie identity is issued, with nothing compared against earlier logins.
            if (ModelState.IsValid)
            {

                // Add valid login
                Login newLogin = new Login
                {
                    Password = loginViewModels.Password,
                    Name = loginViewModels.Name,

                };



                LoginData.Login(newLogin);
                // Giving ClaimsIdentity an authentication type marks it as authenticated. The
                // cookie carries only the Name claim and uses the default scheme set up in
                // Startup.
                await HttpContext.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity(
                    new[] { new Claim(ClaimTypes.Name, newLogin.Name) }, CookieAuthenticationDefaults.AuthenticationScheme)));

                return Redirect("/Home/Results");
            }

            return View(loginViewModels);
        }

        public IActionResult Results()
        {
            List<Survey> results = SurveyData.GetAll();

            return View(results);
        }

        public IActionResult Survey()
        {
            SurveyViewModels surveyViewModel = new SurveyViewModels();

            return View(surveyViewModel);
        }

        [HttpPost]
        public IActionResult Survey(SurveyViewModels surveyViewModel)
        {
            // All seven answers and Type are copied, and Result8 is left null; the redirect then
            // shows the updated list.
            if (ModelState.IsValid)
            {

                // Add the new result to my existing results
                Survey newSurvey = new Survey
                {
                    Result1 = surveyViewModel.Result1,
                    Result2 = surveyViewModel.Result2,
                    Result3 = surveyViewModel.Result3,
                    Result4 = surveyViewModel.Result4,
                    Result5 = surveyViewModel.Result5,
                    Result6 = surveyViewModel.Result6,
                    Result7 = surveyViewModel.Result7,
                    Type = surveyViewModel.Type,

                };



                SurveyData.Add(newSurvey);

                return Redirect("/Home/Results");
            }

            return View(surveyViewModel);
        }

        public IActionResult Error()
        {
            return View();
        }

        public IActionResult Remove()
        {
            ViewBag.title = "Remove a Result";
            ViewBag.results = SurveyData.GetAll();


            return View();
        }

        [HttpPost]
        public IActionResult Remove(int[] resultIds)
        {
            // An empty array removes nothing, and unknown or repeated ids are ignored because
            // SurveyData.Remove finds no match for them.
            foreach (int resultId in resultIds)
            {
                SurveyData.Remove(resultId);
            }

            // This is a relative target: when posted from /Home/Remove, the browser resolves it to
            // /Home/Results.
            return Redirect("Results");
        }

    }
}
