namespace BrilaTro.Common.Map;

// The reply of the Azure Maps search APIs as the verification view reads it. Property names follow the service's
// JSON (lower camel case), so the reply deserializes without a naming policy.

/// <summary>
/// Reply of an address search: the candidate results, each with its score, position and address.
/// </summary>
public class AzureMapResponse
{
    public List<AzureMapResult> results { get; set; }
}

public class AzureMapResult
{
    public string type { get; set; }

    public double score { get; set; }

    public AzureMapAddress address { get; set; }

    public AzureMapPosition position { get; set; }
}

public class AzureMapPosition
{
    public double lat { get; set; }

    public double lon { get; set; }
}

public class AzureMapAddress
{
    public string freeformAddress { get; set; }

    public string country { get; set; }

    public string countryCode { get; set; }

    public string municipality { get; set; }

    public string postalCode { get; set; }

    public string streetName { get; set; }

    public string streetNumber { get; set; }
}

/// <summary>
/// Reply of a reverse address search: the addresses at a point, each with its position as a "lat,lon" string.
/// </summary>
public class AzureMapReverseResponse
{
    public List<AzureMapReverseAddress> addresses { get; set; }
}

public class AzureMapReverseAddress
{
    public AzureMapAddress address { get; set; }

    public string position { get; set; }
}
