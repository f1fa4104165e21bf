/*
 * Describes one profile image and is one element of OlxUserData.images, with four plain properties
 * over debugger-hidden fields. Its id is a long while the user id is an int. Height stays 0 when
 * never set, and url and external_id stay null.
 */
using System.Diagnostics;

namespace Obsalin;

public class OlxUserImages
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _externalId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _height;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _url;

    public string external_id
    {
        get
        {
            return _externalId;
        }
        set
        {
            _externalId = value;
        }
    }

    public int height
    {
        get
        {
            return _height;
        }
        set
        {
            _height = value;
        }
    }

    public long id
    {
        get
        {
            return _id;
        }
        set
        {
            _id = value;
        }
    }

    public string url
    {
        get
        {
            return _url;
        }
        set
        {
            _url = value;
        }
    }
}
