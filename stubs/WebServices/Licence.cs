/*
 * Stands in for the licence service, under /license/ (setting LicenseApiUrl): activate and verify.
 * It refuses every request, whatever it is sent: no key is ever activated or valid here.
 */
using System.Text.Json.Nodes;

namespace WebServices
{
    public static class Licence
    {
        public static Reply Handle(Call call)
        {
            if (call.Method != "POST") return null;
            string message = call.Path switch
            {
                "api/activate" => "This licence key cannot be activated: the licence service accepts no key.",
                "api/verify" => "This licence key is not valid: the licence service accepts no key.",
                _ => null,
            };
            return message == null ? null : Reply.Json(new JsonObject { ["success"] = false, ["message"] = message, ["data"] = null });
        }
    }
}
