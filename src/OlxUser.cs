using System.Diagnostics;

namespace Obsalin;


public class OlxUser
{

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserData ox;

    public OlxUserData data
    {
        get
        {
            return this.ox;
        }
        set
        {
            this.ox = value;
        }

    }
}
