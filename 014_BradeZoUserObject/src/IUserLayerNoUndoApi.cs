/*
 * Contract for managing user layers without undo support: getting the default layer, creating,
 * adding, modifying, and deleting one or many layers. The modify calls take a flag telling whether
 * the change enables or disables layers.
 */
using System.Collections.Generic;

using BradeZo.Model.UserObject;

namespace BradeZo.UserObject
{
    public interface IUserLayerNoUndoApi
    {
        UserLayer GetDefaultLayer();
        UserLayer CreateLayer(string name);
        UserLayer CreateLayer(System.Guid guid, string name);
        void AddLayer(UserLayer layer);
        void AddLayers(IEnumerable<UserLayer> layers);
        void ModifyLayer(UserLayer userLayer, bool enablingAndOrDisablingLayer);
        void ModifyLayers(IEnumerable<UserLayer> userLayers, bool enablingAndOrDisablingLayers);
        void DeleteLayer(UserLayer userLayer);
        void DeleteLayers(IEnumerable<UserLayer> userLayers);
    }
}
