/*
 * Manages stored Result entries through ResultData. Index lists a snapshot of all results. Add
 * shows a form and turns validated input into a new Result. Remove shows a checklist and deletes
 * the posted ids. Each successful POST ends in a redirect, so refreshing the browser doesn't
 * resend the form.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using PetCareAdviceApp.Models;
using PetCareAdviceApp.ViewModels;
using System;
using System.Collections.Generic;

namespace PetCareAdviceApp.Controllers
{
    public class ManagerController : Controller
    {
        public IActionResult Index()
        {
            List<Result> results = ResultData.GetAll();

            return View(results);
        }

        public IActionResult Add()
        {
            AddResultViewModel addResultViewModel = new AddResultViewModel();

            return View(addResultViewModel);
        }

        [HttpPost]
        public IActionResult Add(AddResultViewModel addResultViewModel)
        {
            // Invalid input re-renders the same view model, so validation messages and entered
            // values show again. Only Result1, Result2 and Type are copied, which leaves Result3
            // to Result7 null.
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

        public IActionResult Remove()
        {
            ViewBag.title = "Remove a Result";
            ViewBag.results = ResultData.GetAll();


            return View();
        }

        [HttpPost]
        [Authorize]
        public IActionResult Remove(int[] resultIds)
        {
            foreach (int resultId in resultIds)
            {
                // Unknown or repeated ids are ignored, because ResultData.Remove finds nothing to
                // delete for them.
                ResultData.Remove(resultId);
            }

            return Redirect("/");
        }
    }
}
