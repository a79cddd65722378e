/*
 * Page number and page size carried by a list request.
 */
namespace NorvoNia.Maui.Infrastructure.Interfaces;

public interface IListRequestDto
{
    int PageNumber { get; set; }
    int PageSize { get; set; }
}
