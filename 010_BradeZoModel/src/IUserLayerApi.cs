using System;
using System.Collections.Generic;
using BradeZo.Framework;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;

namespace BradeZo.Model
{
	public interface IUserLayerApi
	{
		/// <summary>
		/// Raised when user layers change.
		/// </summary>
		event EventHandler<UserLayersChangedEventArgs<UserLayer>> Changed;

		IReadOnlyList<UserLayer> UserLayers { get; }

		List<UserLayer> GetEnabledUnlockedLayers();
		List<UserLayer> GetEnabledLayers();
		IList<Guid> GetEnabledLayersGuids();

		UserLayer GetDefaultLayer();

		UserLayer ActiveLayer { get; set; }

		UserLayer GetActiveUserLayerForMarks();
		UserLayer GetActiveUserLayerForEvents();

		UserLayer GetActiveUserLayerForOwnshipTracks();
		UserLayer GetActiveUserLayerForArpaTargetsTracks();
		UserLayer GetActiveUserLayerForAisTargetsTracks();
		UserLayer GetActiveUserLayerByMobileType(MobileType mobileType);

		/// <summary>
		/// IfNotFoundReturn decides whether an unknown guid gives null or the default layer.
		/// </summary>
		UserLayer GetUserLayerFromGuid(Guid userLayerGuid, IfNotFoundReturn ifNotFoundReturn);

		void EnableLayers(IEnumerable<UserLayer> layersToEnable);
		void DisableLayers(IEnumerable<UserLayer> layersToDisable);
		void DisableEnableLayers(IEnumerable<UserLayer> layersToDisable, IEnumerable<UserLayer> layersToEnable);

		void LockLayer(UserLayer userLayer);
		void UnlockLayer(UserLayer userLayer);

		/// <summary>
		/// Une des sections où l'on appel le constructeur optionnel qui permet la création "headless" d'un UserLayer ...
		/// Le GUID de l'objet, permettant le lien topologique. La fonction est marqué "optional" car elle n'affecte pas le cloud...
		/// </summary>
		UserLayer CreateLayer(Guid guid, string name);

		/// <summary>
		/// Création standard d'une layer sans le constructeur optionnel ...
		/// </summary>
		UserLayer CreateLayer(string name);

		#region Pour la gestion du Undo/Redo

		/// <summary>
		/// These return undoable actions for adding, deleting or modifying layers.
		/// </summary>
		IAction CreateAddUserLayerAction(UserLayer userLayer);
		IAction CreateAddUserLayerAction(IEnumerable<UserLayer> userLayerList);
		IAction CreateDeleteUserLayerAction(UserLayer userLayer);
		IAction CreateDeleteUserLayerAction(IEnumerable<UserLayer> userLayerList);
		IAction CreateModifyUserLayerAction(UserLayer userLayer);
		IAction CreateModifyUserLayerAction(IEnumerable<UserLayer> userLayerList);

		#endregion

		/// <summary>
		/// We need to check that 'isActive' and 'isLocked' for the same UserLayer cannot be both true ...
		/// Moreover, we need to check that we have at least one layer enabled ...
		/// </summary>
		void EnsureLayersSettingsConsistency();

		/// <summary>
		/// If name is unique than does nothing otherwise the logic is to find another name for the layer...
		/// </summary>
		void MakeLayerNameUnique(UserLayer userLayer);
	}

	/// <summary>
	/// Null is the zero value and so the default.
	/// </summary>
	public enum IfNotFoundReturn
	{
		Null,
		DefaultLayer
	}
}
