/*
 * Extends property-change notification with Init and RaiseProperties members for implementers.
 */
using System.ComponentModel;

namespace RenleVik.ApiClient.Interfaces
{
    public interface IFromDto : INotifyPropertyChanged
    {
        void Init();

        void RaiseProperties();
    }
}
