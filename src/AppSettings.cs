using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Obsalin;


public class AppSettings
{

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string oj;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string ok;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string ol;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string om;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool oo;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int op;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int oq;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int os;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int ot;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int ou;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int ov;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string ow;

    public string PhoneFormat
    {
        get
        {
            return this.oj;
        }
        set
        {
            this.oj = value;
        }
    }

    public string FilterPhoneInitial
    {
        get
        {
            return this.ok;
        }
        set
        {
            this.ok = value;
        }
    }

    public string Username
    {
        get
        {
            return this.ol;
        }
        set
        {
            this.ol = value;
        }
    }

    public string Password
    {
        get
        {
            return this.om;
        }
        set
        {
            this.om = value;
        }
    }

    public bool IsSaveOnlyHasPhone
    {
        get
        {
            return this.oo;
        }
        set
        {
            this.oo = value;
        }
    }

    public int IntervalListMin
    {
		get
		{
			return this.op;
		}
		set
		{
			this.op = value;
		}
	}

	public int IntervalListMax
    {
		get
		{
			return this.oq;
		}
		set
		{
			this.oq = value;
		}
	}

	public int IntervalNextPageMin
    {
		get
		{
			return this.os;
		}
		set
		{
			this.os = value;
		}
	}

	public int IntervalNextPageMax
    {
		get
		{
			return this.ot;
		}
		set
		{
			this.ot = value;
		}
	}

	public int IntervalDetailMin
    {
		get
		{
			return this.ou;
		}
		set
		{
			this.ou = value;
		}
	}

	public int IntervalDetailMax
    {
		get
		{
			return this.ov;
		}
		set
		{
			this.ov = value;
		}
	}

	public string FilterUrls
    {
        get
        {
            return this.ow;
        }
        set
        {
            this.ow = value;
        }
    }

    public AppSettings()
    {
        this.Username = "";
        this.Password = "";
        string text = "";
        this.PhoneFormat = Module1.SERT(text, 634169879);
        string text2 = "마";
        this.FilterPhoneInitial = Module1.SERT(text2, 364952063);
        this.IsSaveOnlyHasPhone = false;
        this.IntervalListMin = 1;
        this.IntervalListMax = 5;
        this.IntervalNextPageMin = 1;
        this.IntervalNextPageMax = 5;
        this.IntervalDetailMin = 1;
        this.IntervalDetailMax = 5;
        string text3 = "⁕⁖⁚’⁙⁅‚⁓⁖⁃⁖’⁙⁒⁃⁋⁔⁅⁞⁃⁒⁘’⁔⁘⁚⁋⁓⁘⁂⁕⁛⁒⁔⁛⁞⁔⁜’⁙⁒⁃⁋⁑⁖⁔⁒⁕⁘⁘⁜’⁙⁒⁃⁋⁑⁔⁐‚⁖⁇⁞’⁒⁏⁇⁘⁙⁒⁖’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒‚⁖⁙⁖⁛⁎⁃⁞⁔⁄’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒⁖⁓⁄⁒⁅⁁⁞⁔⁒⁄’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒⁄⁎⁙⁓⁞⁔⁖⁃⁞⁘⁙’⁔⁘⁚⁋⁐⁘⁘⁐⁛⁒⁂⁄⁒⁅⁔⁘⁙⁃⁒⁙⁃’⁔⁘⁚⁋⁐⁄⁃⁖⁃⁞⁔’⁔⁘⁚⁋⁚⁐⁞⁓’⁔⁘⁚⁋⁃⁞⁜⁃⁘⁜’⁔⁘⁚⁋⁃⁅⁖⁔⁜⁞⁙⁐’\u206E⁖⁛⁀⁖⁴⁛‚⁄⁃’⁔⁘⁚⁋⁀⁍⁅⁜⁃’⁔⁘⁚";
        this.FilterUrls = Module1.SERT(text3, 403316791);
    }
}
