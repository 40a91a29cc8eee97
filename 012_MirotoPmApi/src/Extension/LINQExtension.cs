/*
 * In tests a value against a params list using default equality; Median sorts doubles and takes
 * the middle element, or the mean of the two middle ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Miroto.Pm.Api.Extension;

public static class LINQExtension
{
    public static bool In<T>(this T source, params T[] list)
    {
        return list.Contains(source);
    }

    public static double Median(this IEnumerable<double> source)
    {
        if (Enumerable.Count(source) == 0)
        {
            throw new System.InvalidOperationException("Cannot compute median for an empty set.");
        }

        var sortedList = from number in source
                         orderby number
                         select number;

        // For 4 items the index is 2, so positions 1 and 2 are averaged: {4,1,3,2} sorts to
        // 1,2,3,4 and gives (2+3)/2 = 2.5; for {5,1,3} the index 1 picks 3.
        int itemIndex = Enumerable.Count(sortedList) / 2;

        if (Enumerable.Count(sortedList) % 2 == 0) // Even number of items.
        {
            return (sortedList.ElementAt(itemIndex) + sortedList.ElementAt(itemIndex - 1)) / 2;
        }
        else // Odd number of items.
        {
            return sortedList.ElementAt(itemIndex);
        }
    }
}
