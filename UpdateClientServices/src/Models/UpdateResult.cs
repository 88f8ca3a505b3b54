/*
 * Outcome of an update attempt: a success code plus an explanatory message.
 */
namespace UpdateClient.Services.Models
{
    public class UpdateResult
    {
        public SuccessCode SuccessCode { get; set; }
        public string Message { get; set; }
    }
}
