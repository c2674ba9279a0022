using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Obsalin;


public class OlxUserData
{

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string oy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool oz;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int pb;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserImages[] pc;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pd;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pe;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pf;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pg;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object ph;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pi;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pj;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pk;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxShowroomAddress pl;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pm;

    public string about
    {
        get
        {
            return this.oy;
        }
        set
        {
            this.oy = value;
        }

    }

    public bool anonymous
    {
        get
        {
            return this.oz;
        }
        set
        {
            this.oz = value;
        }

    }

    public bool has_phone
    {
        get
        {
            return this.pa;
        }
        set
        {
            this.pa = value;
        }

    }

    public int id
    {
        get
        {
            return this.pb;
        }
        set
        {
            this.pb = value;
        }

    }

    public OlxUserImages[] images
    {
        get
        {
            return this.pc;
        }
        set
        {
            this.pc = value;
        }

    }

    public bool is_banned
    {
        get
        {
            return this.pd;
        }
        set
        {
            this.pd = value;
        }

    }

    public bool is_business
    {
        get
        {
            return this.pe;
        }
        set
        {
            this.pe = value;
        }

    }

    public bool is_phone_visible
    {
        get
        {
            return this.pf;
        }
        set
        {
            this.pf = value;
        }

    }

    public string lang
    {
        get
        {
            return this.pg;
        }
        set
        {
            this.pg = value;
        }

    }

    public object locations
    {
        get
        {
            return this.ph;
        }
        set
        {
            this.ph = value;
        }

    }

    public string name
    {
        get
        {
            return this.pi;
        }
        set
        {
            this.pi = value;
        }

    }

    public bool name_provided
    {
        get
        {
            return this.pj;
        }
        set
        {
            this.pj = value;
        }

    }

    public string phone
    {
        get
        {
            return this.pk;
        }
        set
        {
            this.pk = value;
        }

    }

    public OlxShowroomAddress showroom_address
    {
        get
        {
            return this.pl;
        }
        set
        {
            this.pl = value;
        }

    }

    public string verification_status
    {
        get
        {
            return this.pm;
        }
        set
        {
            this.pm = value;
        }

    }
}
