/*
 * Persists the signed-in user under a settable path, with asynchronous load, save and delete
 * operations.
 */
using System.Threading.Tasks;

namespace BradeZo.Azure.Client
{
    internal interface IAccountStorage
    {
        string SerializationPath { get; set; }

        Task DeleteAll();
        Task<bool> Delete( BradeZoUser user );

        Task<BradeZoUser> Load();
        Task<bool> Save( BradeZoUser user );
    }
}
