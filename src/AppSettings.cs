/*
 * Holds the user-editable settings as plain get/set properties over hidden backing fields, with
 * defaults filled in by the constructor. The settings include credentials, a phone format and
 * phone-initial filter, a flag for keeping only entries that have a phone, three Min/Max interval
 * pairs, and a list of filter URLs. No setter validates or transforms its value, so a caller
 * reading a property gets exactly what was last assigned.
 */
using System.Diagnostics;

namespace Obsalin;


public class AppSettings
{

    /// <summary>
    /// Hiding every backing field from the debugger's variable windows means only the public
    /// properties appear when an instance is inspected, so each value shows once.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phoneFormat;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _filterPhoneInitial;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _username;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _password;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isSaveOnlyHasPhone;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalListMin;
    /// <summary>
    /// Nothing in this class checks that a Min is not greater than its Max; the constructor's
    /// defaults of 1 and 5 keep each pair ordered.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalListMax;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalNextPageMin;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalNextPageMax;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalDetailMin;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalDetailMax;

    /// <summary>
    /// Stores the whole set of filter URLs as one string rather than a collection; how it is split
    /// is left to the code that reads it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _filterUrls;

    public string PhoneFormat
    {
        get
        {
            return this._phoneFormat;
        }
        set
        {
            this._phoneFormat = value;
        }
    }

    public string FilterPhoneInitial
    {
        get
        {
            return this._filterPhoneInitial;
        }
        set
        {
            this._filterPhoneInitial = value;
        }
    }

    public string Username
    {
        get
        {
            return this._username;
        }
        set
        {
            this._username = value;
        }
    }

    public string Password
    {
        get
        {
            return this._password;
        }
        set
        {
            this._password = value;
        }
    }

    public bool IsSaveOnlyHasPhone
    {
        get
        {
            return this._isSaveOnlyHasPhone;
        }
        set
        {
            this._isSaveOnlyHasPhone = value;
        }
    }

    public int IntervalListMin
    {
		get
		{
			return this._intervalListMin;
		}
		set
		{
			this._intervalListMin = value;
		}
	}

	public int IntervalListMax
    {
		get
		{
			return this._intervalListMax;
		}
		set
		{
			this._intervalListMax = value;
		}
	}

	public int IntervalNextPageMin
    {
		get
		{
			return this._intervalNextPageMin;
		}
		set
		{
			this._intervalNextPageMin = value;
		}
	}

	public int IntervalNextPageMax
    {
		get
		{
			return this._intervalNextPageMax;
		}
		set
		{
			this._intervalNextPageMax = value;
		}
	}

	public int IntervalDetailMin
    {
		get
		{
			return this._intervalDetailMin;
		}
		set
		{
			this._intervalDetailMin = value;
		}
	}

	public int IntervalDetailMax
    {
		get
		{
			return this._intervalDetailMax;
		}
		set
		{
			this._intervalDetailMax = value;
		}
	}

	public string FilterUrls
    {
        get
        {
            return this._filterUrls;
        }
        set
        {
            this._filterUrls = value;
        }
    }

    /// <summary>
    /// Assigns through the property setters, so any logic later added to a setter also runs for the
    /// defaults.
    /// </summary>
    public AppSettings()
    {
        // Credentials start as empty strings rather than null, so callers can read them before
        // anything is loaded without a null check.
        this.Username = "";
        this.Password = "";
        // These two string defaults are not literals; each is the result of Module1.SERT called
        // with the given string and an integer.
        this.PhoneFormat = Module1.SERT("", 634169879);
        this.FilterPhoneInitial = Module1.SERT("마", 364952063);
        this.IsSaveOnlyHasPhone = false;
        // Each interval pair defaults to 1 and 5, so every Min starts below its Max.
        this.IntervalListMin = 1;
        this.IntervalListMax = 5;
        this.IntervalNextPageMin = 1;
        this.IntervalNextPageMax = 5;
        this.IntervalDetailMin = 1;
        this.IntervalDetailMax = 5;
        // The default filter list also comes from Module1.SERT, here given one long string and an
        // integer.
        this.FilterUrls = Module1.SERT("⁕⁖⁚’⁙⁅‚⁓⁖⁃⁖’⁙⁒⁃⁋⁔⁅⁞⁃⁒⁘’⁔⁘⁚⁋⁓⁘⁂⁕⁛⁒⁔⁛⁞⁔⁜’⁙⁒⁃⁋⁑⁖⁔⁒⁕⁘⁘⁜’⁙⁒⁃⁋⁑⁔⁐‚⁖⁇⁞’⁒⁏⁇⁘⁙⁒⁖’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒‚⁖⁙⁖⁛⁎⁃⁞⁔⁄’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒⁖⁓⁄⁒⁅⁁⁞⁔⁒⁄’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒⁄⁎⁙⁓⁞⁔⁖⁃⁞⁘⁙’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒⁂⁄⁒⁅⁔⁘⁙⁃⁒⁙⁃’⁔⁘⁚⁋⁐⁄⁃⁖⁃⁞⁔’⁔⁘⁚⁋⁚⁐⁞⁓’⁔⁘⁚⁋⁃⁞⁜⁃⁘⁜’⁔⁘⁚⁋⁃⁅⁖⁔⁜⁞⁙⁐’\u206E⁖⁛⁀⁖⁴⁛‚⁄⁃’⁔⁘⁚⁋⁀⁍⁅⁜⁃’⁔⁘⁚", 403316791);
    }
}
