#:project ../src/Lorrono.csproj
#:property Nullable=disable
using System;
using System.Collections.Generic;
using Lorrono;

// Groups the words given as arguments, one group per word ignoring case, and prints the groups sorted.
Dictionary<string, Cluster> groups = new Dictionary<string, Cluster>(StringComparer.CurrentCultureIgnoreCase);
foreach (string word in args)
{
    if (groups.TryGetValue(word, out Cluster group))
    {
        group.Count++;
    }
    else
    {
        group = groups[word] = new Cluster(word);
    }
    group.DisplayLabel = group.ClusterKey + ": " + group.Count;
}
List<Cluster> list = new List<Cluster>(groups.Values);
list.Sort();
foreach (Cluster group in list)
{
    Console.WriteLine(group);
}
