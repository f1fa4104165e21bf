/*
 * Holds a showroom's postal address and coordinates, referenced by OlxUserData.showroom_address,
 * as plain properties over debugger-hidden fields. All eight values are strings, so nothing is
 * parsed or checked on assignment, and each stays null until set.
 */
using System.Diagnostics;

namespace Obsalin;

public class OlxShowroomAddress
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _pincode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _locality;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _city;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _state;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _latitude;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _longitude;

    /// <summary>
    /// Pincode alone starts with a capital letter, so a mapper that compares names exactly would
    /// not bind it to a lower-case key.
    /// </summary>
    public string Pincode
    {
        get
        {
            return _pincode;
        }
        set
        {
            _pincode = value;
        }
    }

    public string addressLine1
    {
        get
        {
            return _addressLine1;
        }
        set
        {
            _addressLine1 = value;
        }
    }

    public string addressLine2
    {
        get
        {
            return _addressLine2;
        }
        set
        {
            _addressLine2 = value;
        }
    }

    public string locality
    {
        get
        {
            return _locality;
        }
        set
        {
            _locality = value;
        }
    }

    public string city
    {
        get
        {
            return _city;
        }
        set
        {
            _city = value;
        }
    }

    public string state
    {
        get
        {
            return _state;
        }
        set
        {
            _state = value;
        }
    }

    /// <summary>
    /// Coordinates stay as text, so callers must parse them with a culture that reads the decimal
    /// separator as sent. For example, "-6.2" parsed under a comma-decimal culture does not give
    /// -6.2.
    /// </summary>
    public string latitude
    {
        get
        {
            return _latitude;
        }
        set
        {
            _latitude = value;
        }
    }

    public string longitude
    {
        get
        {
            return _longitude;
        }
        set
        {
            _longitude = value;
        }
    }
}
