/*
 * Razor page model whose GET handler does nothing, so the page renders without loaded data.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace PetCareAdviceApp.Views.Client
{
    public class IndexModel : PageModel
    {
        public void OnGet()
        {

        }
    }
}
