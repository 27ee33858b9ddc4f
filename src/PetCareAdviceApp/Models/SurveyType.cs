/*
 * Pet kinds for a Survey, numbered 0 (Parrot) to 7 (Pitbull), in the same order as ResultType.
 */
namespace PetCareAdviceApp.Models
{
    public enum SurveyType
    {
        Parrot, Parakeet, Domestic, Labrador, Golden, Terrier, Collie, Pitbull
    }
}
