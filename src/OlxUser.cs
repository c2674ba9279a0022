/*
 * Wraps one OlxUserData under a lowercase data property, mirroring a payload whose top-level
 * member is named data.
 */
using System.Diagnostics;

namespace Obsalin;


public class OlxUser
{

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserData _data;

    public OlxUserData data
    {
        get
        {
            return this._data;
        }
        set
        {
            this._data = value;
        }

    }
}
