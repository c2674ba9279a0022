/*
 * Holds the English captions that the settings form shows. BaseConfig<CT> hands out one shared
 * instance through CT.Current, made on first use, so every reader sees the same object and any
 * change to a property shows up everywhere afterwards.
 */
using Sunny.UI;

namespace Obsalin;


/// <summary>
/// The texts that the forms show, in English.
/// </summary>
public class CT : BaseConfig<CT>
{
    public string Options { get; set; } = "Options";
    public string Filters { get; set; } = "Filters";
    public string Login { get; set; } = "Login";
    public string Username { get; set; } = "Username";
    public string Password { get; set; } = "Password";
    public string IsSaveOnlyHasPhone { get; set; } = "Save only ads that have a phone number";
    public string Interval { get; set; } = "Interval";
    public string GetList { get; set; } = "Get list";
    public string GetDetail { get; set; } = "Get detail";
    public string NextPage { get; set; } = "Next page";
    public string Seconds { get; set; } = "seconds";
    public string FilterBlockedUrls { get; set; } = "Blocked URLs";
    public string ResetDefault { get; set; } = "Reset default";
    /// <summary>
    /// The preview label under the phone-initials box ends with this text.
    /// </summary>
    public string PhoneInitial { get; set; } = "phone initials";
}
