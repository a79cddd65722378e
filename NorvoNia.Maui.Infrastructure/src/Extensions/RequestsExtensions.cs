/*
 * Builds System.Linq.Dynamic.Core expression strings from user input to filter and sort an
 * IQueryable. ProcessSearch turns a free-text search into a case-insensitive match across text
 * fields, joined by OR or AND with exact matches on numeric fields. ApplyOrder turns a
 * comma-separated sort spec into an OrderBy clause.
 */
using System.Linq.Dynamic.Core;
using NorvoNia.Specials;

namespace NorvoNia.Maui.Infrastructure.Extensions;

public static class RequestsExtensions
{
    public static IQueryable<T> ProcessSearch<T>(this IQueryable<T> query, string searchTerm = null, string fields = null,
       string fieldsNumeric = null)
    {
        if (!string.IsNullOrEmpty(searchTerm))
        {
            // Commas and double quotes become separators, so "red,blue" gives two terms.
            searchTerm = searchTerm.Replace(",", " ").Replace("\"", " ");
            var tags = searchTerm.TagsToList(' ');

            var preparedSearch = new List<string>();
            foreach (var tag in tags)
            {
                var term = tag.Trim();
                if (!string.IsNullOrEmpty(term))
                {
                    preparedSearch.Add(term);
                }
            }

            // Input made only of separators leaves the query unfiltered.
            if (preparedSearch.Count == 0) return query;

            var Fields = new List<string>() { "Title" };
            if (!string.IsNullOrEmpty(fields)) Fields = fields.TagsToList(",");

            var NumericFields = new List<string>();
            if (!string.IsNullOrEmpty(fieldsNumeric)) NumericFields = fieldsNumeric.TagsToList(",");

            var queryFilter = "";
            var args = new List<object>();

            var counter = 0;
            var index = 0;
            foreach (var term in preparedSearch)
            {
                if (index > 0) queryFilter += " && ";

                queryFilter += "(";
                foreach (var field in Fields)
                {
                    if (counter > 0) queryFilter += " || ";
                    // Each term gets one OR group over the text fields, and the groups are joined
                    // by AND, so every term must appear in some field. The term travels as a
                    // lowercased @n argument rather than inside the string.
                    queryFilter += $"{field}!=null && {field}.ToLower().Contains(@{args.Count})";
                    args.Add(term.ToLower());
                    counter++;
                }

                queryFilter += ")";
                index++;
                counter = 0;
            }

            //numeric specific field search
            counter = 0;
            index = 0;
            foreach (var term in preparedSearch)
            {
                // The first numeric group is joined to the text filter by OR and later ones by
                // AND. Only all-digit terms add a field==term comparison, so other terms leave
                // empty groups.
                if (index > 0) queryFilter += " && ";
                else queryFilter += " || ";

                queryFilter += "(";
                foreach (var field in NumericFields)
                {
                    if (term.All(char.IsNumber))
                    {
                        if (counter > 0) queryFilter += " || ";

                        queryFilter += field + "==" + term;

                        counter++;
                    }
                }

                queryFilter += ")";
                index++;
                counter = 0;
            }

            try
            {
                // Removes the empty groups. For the search "12" with numeric field Year,
                // "(Title!=null && Title.ToLower().Contains(@0)) || (Year==12)" survives, while a
                // non-numeric term's "|| ()" disappears.
                var finalFilter = queryFilter.Replace("|| ()", "").Replace("&& ()", "").Replace("|| ()", "");

                query = query.Where(finalFilter, args.ToArray());

                if (query != null)
                {
                    query = query!;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Parse failures from the dynamic expression are written to the console and
                // rethrown with a SEARCH prefix.
                throw new Exception("SEARCH: " + e.Message);
            }
        }

        return query;
    }

    public static IQueryable<T> ApplyOrder<T>(this IQueryable<T> source, string sort)
    {
        if (source == null) throw new ArgumentNullException(nameof(source));
        if (sort == null)
        {
            return source;
        }

        var sorts = sort.Split(',');
        var query = "";
        var j = 0;

        foreach (var order in sorts)
        {
            var orderCleaned = order.Trim();
            if (orderCleaned.StartsWith("-"))
            {
                // A leading minus means descending: "-Date, Title" becomes "Date desc,Title".
                orderCleaned = orderCleaned.Remove(0, 1) + " desc";
            }

            query += orderCleaned;

            if (j < sorts.Length - 1)
            {
                query += ",";
            }

            j++;
        }

        return source.OrderBy(query);
    }
}
