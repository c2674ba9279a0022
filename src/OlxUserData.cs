/*
 * Describes a single user record as flat properties over hidden backing fields, with lowercase and
 * snake_case names such as has_phone and is_phone_visible. Those names suggest the properties are
 * meant to line up with the keys of an incoming payload. Nested parts are held as their own types:
 * an array of OlxUserImages and an OlxShowroomAddress. No setter validates, and the class does not
 * tie its related flags together, so has_phone, is_phone_visible and phone can disagree.
 */
using System.Diagnostics;

namespace Obsalin;


public class OlxUserData
{

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _about;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _anonymous;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _hasPhone;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _id;
    /// <summary>
    /// Can hold null or an empty array, and nothing here tells those two cases apart for the
    /// caller.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserImages[] _images;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBanned;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBusiness;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isPhoneVisible;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _lang;
    /// <summary>
    /// Typed as object so any shape of location data can be stored; a caller has to inspect or cast
    /// it before use.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object _locations;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _nameProvided;
    /// <summary>
    /// Kept as a string apart from the has_phone and is_phone_visible flags; a true flag does not
    /// guarantee this value is set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phone;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxShowroomAddress _showroomAddress;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _verificationStatus;

    public string about
    {
        get
        {
            return this._about;
        }
        set
        {
            this._about = value;
        }

    }

    public bool anonymous
    {
        get
        {
            return this._anonymous;
        }
        set
        {
            this._anonymous = value;
        }

    }

    public bool has_phone
    {
        get
        {
            return this._hasPhone;
        }
        set
        {
            this._hasPhone = value;
        }

    }

    /// <summary>
    /// An int here, so an identifier outside the Int32 range cannot be stored in this property.
    /// </summary>
    public int id
    {
        get
        {
            return this._id;
        }
        set
        {
            this._id = value;
        }

    }

    public OlxUserImages[] images
    {
        get
        {
            return this._images;
        }
        set
        {
            this._images = value;
        }

    }

    public bool is_banned
    {
        get
        {
            return this._isBanned;
        }
        set
        {
            this._isBanned = value;
        }

    }

    public bool is_business
    {
        get
        {
            return this._isBusiness;
        }
        set
        {
            this._isBusiness = value;
        }

    }

    public bool is_phone_visible
    {
        get
        {
            return this._isPhoneVisible;
        }
        set
        {
            this._isPhoneVisible = value;
        }

    }

    public string lang
    {
        get
        {
            return this._lang;
        }
        set
        {
            this._lang = value;
        }

    }

    public object locations
    {
        get
        {
            return this._locations;
        }
        set
        {
            this._locations = value;
        }

    }

    public string name
    {
        get
        {
            return this._name;
        }
        set
        {
            this._name = value;
        }

    }

    public bool name_provided
    {
        get
        {
            return this._nameProvided;
        }
        set
        {
            this._nameProvided = value;
        }

    }

    public string phone
    {
        get
        {
            return this._phone;
        }
        set
        {
            this._phone = value;
        }

    }

    public OlxShowroomAddress showroom_address
    {
        get
        {
            return this._showroomAddress;
        }
        set
        {
            this._showroomAddress = value;
        }

    }

    public string verification_status
    {
        get
        {
            return this._verificationStatus;
        }
        set
        {
            this._verificationStatus = value;
        }

    }
}
