/*
 * Pet kinds a Result can be tagged with; the values run from 0 (Parrot) to 7 (Pitbull).
 */
namespace PetCareAdviceApp.Models
{
    public enum ResultType
    {
        Parrot, Parakeet, Domestic, Labrador, Golden, Terrier, Collie, Pitbull
    }
}
