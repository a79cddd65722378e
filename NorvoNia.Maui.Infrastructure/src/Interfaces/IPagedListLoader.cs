/*
 * Contract for a paged data source that exposes its items through Iterator, along with page
 * counters, load status flags and a command to load more.
 */
using System.Collections;
using System.Threading.Tasks;
using System.Windows.Input;

namespace NorvoNia.Maui.Infrastructure.Interfaces;

public interface IPagedListLoader
{
    IEnumerable Iterator { get; }

    void Reset();

    bool HasData { get; }

    bool LoadedHasNoData { get; }

    bool HasItem { get; }

    bool LoadOk { get; set; }

    int TotalItems { get; }

    int LoadStatus { get; set; }
    int DataPage { get; set; }
    int PagesTotal { get; }


    int DataPageSize { get; set; }

    Task LoadItem(params object[] args);
    /// <summary>
    /// Every parameter is optional: reload defaults to true, loadMore to false, the three strings
    /// to null and pageSize to -1.
    /// </summary>
    Task<int> LoadData(bool reload = true, string filter = null, string search = null, string order = null,
        bool loadMore = false, int pageSize = -1);

    ICommand CommandLoadMore { get; }
}
