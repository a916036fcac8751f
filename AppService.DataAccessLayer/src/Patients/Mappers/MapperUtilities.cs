using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Patients.Mappers;

/// <summary>
/// Splits the combined id columns of the hospital round view. Entries are comma-separated; a
/// diagnosis entry is "uid|code". Entries that are no uid are skipped.
/// </summary>
public static class MapperUtilities
{
    public static List<Guid> SplitGuids(string uids)
    {
        return Entries(uids).Select(x => Guid.TryParse(x, out var id) ? id : Guid.Empty).Where(x => x != Guid.Empty).ToList();
    }

    public static (List<Guid> Ids, List<string> Codes) SplitDiagnosisIds(string diagnosisUids)
    {
        var ids = new List<Guid>();
        var codes = new List<string>();
        foreach (var parts in Entries(diagnosisUids).Select(x => x.Split('|')))
        {
            if (Guid.TryParse(parts[0].Trim(), out var id))
            {
                ids.Add(id);
                codes.Add(parts.Length > 1 ? parts[1].Trim() : null);
            }
        }
        return (ids, codes);
    }

    private static IEnumerable<string> Entries(string value)
    {
        return (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim());
    }
}
