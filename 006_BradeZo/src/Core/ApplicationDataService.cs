using System.Collections.Generic;

namespace BradeZo.Core
{
    /// <summary>
    /// Holds the application data objects that the modules register.
    /// </summary>
    public class ApplicationDataService
    {
        private readonly List<object> _ApplicationData = new List<object>();

        /// <summary>
        /// Registers an application data object.
        /// </summary>
        /// <param name="applicationData">The application data.</param>
        public void AddApplicationData(object applicationData)
        {
            lock (_ApplicationData)
            {
                _ApplicationData.Add(applicationData);
            }
        }
    }
}
