/*
 * Manages the user layers held in the repository. It lists and filters them, chooses which layer
 * new marks, events and tracks go to, changes their enabled and locked flags, and adds, modifies
 * and deletes them. Reads come from the repository's layer list, and every add, modify or delete
 * writes through the repository before raising Changed with the affected layers. A repository
 * database change is reported as a reset with no items. Per-category target layers come from
 * UserLayerSettings and fall back to the active layer or to the default layer, which has the empty
 * Guid and is created when first needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BradeZo.IOC;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using BradeZo.Framework;
using BradeZo.UserObject.UserLayerActions;
using BradeZo.Core;

using BradeZo.Model;

namespace BradeZo.UserObject
{
	internal class UserLayerApi : IUserLayerApi, IUserLayerNoUndoApi
	{
		/// <summary>
		/// Supplies the layer list and the user objects; Initialize sets it and subscribes to its
		/// changes, so Initialize must run before any other member is used.
		/// </summary>
		private UserObjectRepository _Repository;

		public event EventHandler<UserLayersChangedEventArgs<UserLayer>> Changed;

		private UserLayerSettings UserLayerSettings { get; set; }

		public UserLayerApi()
		{
		}

		[InjectionMethod]
		public void Initialize([ServiceDependency] UserLayerSettings userLayerSettings, [ServiceDependency] UserObjectRepository userObjectRepository)
		{
			UserLayerSettings = userLayerSettings;
			_Repository = userObjectRepository;
			// With this subscription, any repository database change reaches Changed listeners as
			// a Reset with null items.
			_Repository.DatabaseChanged += RepositoryDatabaseChanged;
		}

		public IReadOnlyList<UserLayer> UserLayers => _Repository.UserLayers;

		/// <summary>
		/// Builds a new list on each call, so callers can change it without touching the
		/// repository; a layer is kept only when it is neither disabled nor locked.
		/// </summary>
		public List<UserLayer> GetEnabledUnlockedLayers()
		{
			List<UserLayer> userLayers = new List<UserLayer>();
			IReadOnlyList<UserLayer> layers = this.UserLayers;

			foreach (UserLayer layer in layers)
			{
				if (!layer.Disabled && !layer.Locked)
					userLayers.Add(layer);
			}

			return userLayers;
		}

		public List<UserLayer> GetEnabledLayers()
		{
			List<UserLayer> userLayers = new List<UserLayer>();
			IReadOnlyList<UserLayer> layers = this.UserLayers;

			foreach (UserLayer layer in layers)
			{
				if (!layer.Disabled)
					userLayers.Add(layer);
			}

			return userLayers;
		}

		/// <summary>
		/// Uses the same filter as GetEnabledLayers and returns the identifiers in repository
		/// order.
		/// </summary>
		public IList<Guid> GetEnabledLayersGuids()
		{
			IList<Guid> guids = new List<Guid>();
			IReadOnlyList<UserLayer> layers = this.UserLayers;

			foreach(UserLayer layer in layers)
			{
				if (!layer.Disabled)
					guids.Add(layer.Id);
			}

			return guids;
		}

		public UserLayer GetDefaultLayer()
		{
			UserLayer defaultLayer = null;

			// Try to retrieve "default" layer
			defaultLayer = GetUserLayerFromGuid(Guid.Empty, IfNotFoundReturn.Null);

			// Is "default" allready exists ?
			if (defaultLayer == null)
				defaultLayer = CreateDefaultEvbeNexUserLayer();
				
			return defaultLayer;
		}

		private UserLayer CreateDefaultEvbeNexUserLayer()
		{
			// Create  a new "default" user layer
			UserLayer userLayer = CreateLayer(Guid.Empty, UserObjectRepository.EvbeNexUserLayerName);

			// Adding stores the layer and raises ItemsCreated, so later calls to GetDefaultLayer
			// find it instead of creating another one.
			AddLayer(userLayer);

			return userLayer;
		}

		/// <summary>
		/// The getter repairs the stored id: an empty or unknown id is replaced by the default
		/// layer's id, creating that layer if needed. Reading it can therefore write settings and
		/// the repository. The setter stores only the id, with no check and no Changed event.
		/// </summary>
		public UserLayer ActiveLayer
		{
			get
			{
				UserLayer layer = null;

				if (UserLayerSettings.ActiveLayerId == Guid.Empty)
				{
					layer = GetDefaultLayer();
					UserLayerSettings.ActiveLayerId = layer.Id;
				}
				else
				{
					layer = GetUserLayerFromGuid(UserLayerSettings.ActiveLayerId, IfNotFoundReturn.Null);

					if (layer == null)
					{
						layer = GetDefaultLayer();
						UserLayerSettings.ActiveLayerId = layer.Id;
					}
				}

				return layer;
			}
			set
			{
				UserLayerSettings.ActiveLayerId = value.Id;
			}
		}

		/// <summary>
		/// When marks do not follow the active layer, the configured id is looked up and an unknown
		/// id falls back to the default layer; the next four methods apply the same rule to events,
		/// own-ship, ARPA and AIS tracks.
		/// </summary>
		public UserLayer GetActiveUserLayerForMarks()
		{
			if (UserLayerSettings.MarksUseActiveLayerAsDefaultLayer)
			{
				return ActiveLayer;
			}
			else
			{
				return GetUserLayerFromGuid(UserLayerSettings.MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer, IfNotFoundReturn.DefaultLayer);
			}
		}

		public UserLayer GetActiveUserLayerForEvents()
		{
			if (UserLayerSettings.EventsUseActiveLayerAsDefaultLayer)
			{
				return ActiveLayer;
			}
			else
			{
				return GetUserLayerFromGuid(UserLayerSettings.EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer, IfNotFoundReturn.DefaultLayer);
			}
		}

		public UserLayer GetActiveUserLayerForOwnshipTracks()
		{
			if (UserLayerSettings.OwnshipTrackUseActiveLayerAsDefaultLayer)
			{
				return ActiveLayer;
			}
			else
			{
				return GetUserLayerFromGuid(UserLayerSettings.OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer, IfNotFoundReturn.DefaultLayer);
			}
		}

		public UserLayer GetActiveUserLayerForArpaTargetsTracks()
		{
			if (UserLayerSettings.ArpaTargetsTrackUseActiveLayerAsDefaultLayer)
			{
				return ActiveLayer;
			}
			else
			{
				return GetUserLayerFromGuid(UserLayerSettings.ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer, IfNotFoundReturn.DefaultLayer);
			}
		}

		public UserLayer GetActiveUserLayerForAisTargetsTracks()
		{
			if (UserLayerSettings.AisTargetsTrackUseActiveLayerAsDefaultLayer)
			{
				return ActiveLayer;
			}
			else
			{
				return GetUserLayerFromGuid(UserLayerSettings.AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer, IfNotFoundReturn.DefaultLayer); ;
			}
		}

		public UserLayer GetActiveUserLayerByMobileType(MobileType mobileType)
		{
			// ActiveLayer is read first for every type, which may create the default layer; any
			// type other than Ais, Arpa and OwnShip keeps that result.
			UserLayer userLayer = this.ActiveLayer;
			switch(mobileType)
			{
				case MobileType.Ais:
					userLayer = GetActiveUserLayerForAisTargetsTracks();
					break;
				case MobileType.Arpa:
					userLayer = GetActiveUserLayerForArpaTargetsTracks();
					break;
				case MobileType.OwnShip:
					userLayer = GetActiveUserLayerForOwnshipTracks();
					break;
			}

			return userLayer;
		}

		public UserLayer GetUserLayerFromGuid(Guid userLayerGuid, IfNotFoundReturn ifNotFoundReturn)
		{
			// Called before the scan; the scan returns the first layer whose Id matches.
			CoreApi.EnsureIsOnIdleThread();

			foreach (UserLayer userLayer in this.UserLayers)
			{
				if (userLayer.Id == userLayerGuid)
				{
					return userLayer;
				}
			}

			// With DefaultLayer, a missing id yields the default layer, which may be created and
			// added here; with Null, the caller receives null.
			if (ifNotFoundReturn == IfNotFoundReturn.DefaultLayer)
				return GetDefaultLayer();
			
			return null;
		}

		#region UserLayer Modification

		/// <summary>
		/// Every given layer is enabled and saved, including layers that were already enabled, and
		/// Changed lists all of them.
		/// </summary>
		public void EnableLayers(IEnumerable<UserLayer> layersToEnable)
		{
			// Update UserLayer
			foreach (UserLayer userLayer in layersToEnable)
			{
				userLayer.Disabled = false;
			}

			// Save UserLayer
			ModifyLayers(layersToEnable, true);
		}

		public void DisableLayers(IEnumerable<UserLayer> layersToDisable)
		{
			// Update UserLayer
			foreach (UserLayer userLayer in layersToDisable)
			{
				// Only layers that actually change to disabled redirect the settings that point at
				// them, but every given layer is saved.
				if (!userLayer.Disabled)
				{
					userLayer.Disabled = true;
					UpdateDefaultLayers(userLayer.Id);
				}
			}

			// Save UserLayer
			ModifyLayers(layersToDisable, true);
		}

		/// <summary>
		/// A layer that appears in both lists ends up enabled, because enabling runs second, yet
		/// the settings that pointed at it stay redirected.
		/// </summary>
		public void DisableEnableLayers(IEnumerable<UserLayer> layersToDisable, IEnumerable<UserLayer> layersToEnable)
		{
			// Disable layers
			foreach (UserLayer userLayer in layersToDisable)
			{
				if (!userLayer.Disabled)
				{
					userLayer.Disabled = true;
					UpdateDefaultLayers(userLayer.Id);
				}
			}

			// Enable layers
			foreach (UserLayer userLayer in layersToEnable)
			{
				userLayer.Disabled = false;
			}

			// Save UserLayer
			ModifyLayers(this.UserLayers, true);
		}

		/// <summary>
		/// Each category whose fixed target is the given layer switches to following the active
		/// layer while its stored id is kept; for example, disabling the marks target layer sets
		/// MarksUseActiveLayerAsDefaultLayer to true.
		/// </summary>
		private void UpdateDefaultLayers(Guid disabledOrLockedLayerGuid)
		{
			if (this.UserLayerSettings.EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer == disabledOrLockedLayerGuid)
			{
				this.UserLayerSettings.EventsUseActiveLayerAsDefaultLayer = true;
			}
			if (this.UserLayerSettings.MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer == disabledOrLockedLayerGuid)
			{
				this.UserLayerSettings.MarksUseActiveLayerAsDefaultLayer = true;
			}
			if (this.UserLayerSettings.OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer == disabledOrLockedLayerGuid)
			{
				this.UserLayerSettings.OwnshipTrackUseActiveLayerAsDefaultLayer = true;
			}
			if (this.UserLayerSettings.RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer == disabledOrLockedLayerGuid)
			{
				this.UserLayerSettings.RoutesUseActiveLayerAsDefaultLayer = true;
			}
			if (this.UserLayerSettings.ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer == disabledOrLockedLayerGuid)
			{
				this.UserLayerSettings.ArpaTargetsTrackUseActiveLayerAsDefaultLayer = true;
			}
			if (this.UserLayerSettings.AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer == disabledOrLockedLayerGuid)
			{
				this.UserLayerSettings.AisTargetsTrackUseActiveLayerAsDefaultLayer = true;
			}
		}

		/// <summary>
		/// Only sets the flag and updates the settings; nothing is saved and Changed is not raised
		/// here.
		/// </summary>
		public void LockLayer(UserLayer userLayer)
		{
			userLayer.Locked = true;
			UpdateDefaultLayers(userLayer.Id);
		}

		public void UnlockLayer(UserLayer userLayer)
		{
			// A protected layer stays locked, and its settings are left as they are.
			if (userLayer.IsProtected == false)
			{
				userLayer.Locked = false;
				UpdateDefaultLayers(userLayer.Id);
			}
		}

		#endregion

		#region Add UserLayer

		/// <summary>
		/// Create user layer (Only create not store ) with a guid and a name
		/// </summary>
		/// <param name="name">User name of the user layer</param>
		/// <returns>New user layer</returns>
		public UserLayer CreateLayer(string name)
		{
			UserLayer userLayer = new UserLayer();

			userLayer.Name = name;

			// The name is made unique against the layers already stored.
			MakeLayerNameUnique(userLayer);

			return userLayer;
		}

		/// <summary>
		/// Create user layer (Only create not store ) with a guid and a name
		/// </summary>
		/// <param name="guid">Guid of user layer</param>
		/// <param name="name">User name of the user layer</param>
		/// <returns>New user layer</returns>
		public UserLayer CreateLayer(Guid guid, string name)
		{
			UserLayer userLayer = new UserLayer(guid, name);

			MakeLayerNameUnique(userLayer);

			return userLayer;
		}
		
		public void AddLayer(UserLayer layer)
		{
			// Add into repository and save
			this._Repository.CreateUserLayer(layer);

			// Raise change events
			OnChanged(new List<UserLayer>() { layer }, UserLayersChangedType.ItemsCreated);
		}

		/// <summary>
		/// The event receives its own copy of the given layers.
		/// </summary>
		public void AddLayers(IEnumerable<UserLayer> layers)
		{
			// Add into repository and save
			this._Repository.CreateUserLayers(layers);

			// Raise change events
			OnChanged(new List<UserLayer>(layers), UserLayersChangedType.ItemsCreated);
		}

		/// <summary>
		/// Create Add User Layer Action for add one user layer
		/// </summary>
		/// <param name="userLayer">User layer to add</param>
		/// <returns>IAction for add user layer</returns>
		public IAction CreateAddUserLayerAction(UserLayer userLayer)
		{
			// The action is only built here and receives this API; running it is left to the
			// caller.
			UserLayerAddAction userLayerAddAction = UserLayerAddAction.Create(userLayer, this);

			return userLayerAddAction;
		}

		/// <summary>
		/// Create Add User Layer Action for add user layers
		/// </summary>
		/// <param name="userLayerList">User layer to add</param>
		/// <returns>IAction for add user layer</returns>
		public IAction CreateAddUserLayerAction(IEnumerable<UserLayer> userLayerList)
		{
			UserLayerAddAction userLayerAddAction = UserLayerAddAction.Create(userLayerList, this);

			return userLayerAddAction;
		}

		#endregion

		#region Modify user layer

		/// <summary>
		/// The flag is passed unchanged to the repository update, and Changed reports ItemsChanged
		/// for this single layer.
		/// </summary>
		public void ModifyLayer(UserLayer userLayer, bool enablingAndOrDisablingLayer)
		{
			// Modify into repository and save
			this._Repository.UpdateUserLayer(userLayer, enablingAndOrDisablingLayer);

			// Raise changed events
			OnChanged(new List<UserLayer>() { userLayer }, UserLayersChangedType.ItemsChanged);
		}

		public void ModifyLayers(IEnumerable<UserLayer> userLayers, bool enablingAndOrDisablingLayers)
		{
			// Modify into repository and save
			this._Repository.UpdateUserLayers(userLayers, enablingAndOrDisablingLayers);

			// Raise change events
			OnChanged(new List<UserLayer>(userLayers), UserLayersChangedType.ItemsChanged);
		}

		/// <summary>
		///  Create Modify User Layer Action for add one user layer for unchanged state
		/// </summary>
		/// <param name="userLayer">User layer to promote the modify action</param>
		/// <returns>IAction for add user layer</returns>
		public IAction CreateModifyUserLayerAction(UserLayer userLayer)
		{
			UserLayerModifyAction userLayerModifyAction = UserLayerModifyAction.Create(userLayer, this);

			return userLayerModifyAction;
		}

		/// <summary>
		///  Create Modify User Layer Action
		/// </summary>
		/// <param name="userLayerList">User layer to promote the modify action</param>
		/// <returns>IAction for add user layer</returns>
		public IAction CreateModifyUserLayerAction(IEnumerable<UserLayer> userLayerList)
		{
			UserLayerModifyAction userLayerModifyAction = UserLayerModifyAction.Create(userLayerList, this);

			return userLayerModifyAction;
		}

		#endregion

		#region User Layer Delete

		/// <summary>
		/// The layer's marks, annotation marks, photo marks, boundaries and routes are deleted
		/// before the layer itself.
		/// </summary>
		public void DeleteLayer(UserLayer userLayer)
		{
			List<IUserObject> userObjects;
			GetUserObjectsOnUserLayer(userLayer, out userObjects);

			// Delete into repository and save
			this._Repository.DeleteUserObjects(userObjects);
			this._Repository.DeleteUserLayer(userLayer);

			// Raise changed events
			OnChanged(new List<UserLayer>() { userLayer }, UserLayersChangedType.ItemsDeleted);
		}

		/// <summary>
		/// Objects are deleted layer by layer, then all layers are deleted in one call; the
		/// sequence is enumerated several times, so it must yield the same layers each time.
		/// </summary>
		public void DeleteLayers(IEnumerable<UserLayer> userLayers)
		{
			foreach (UserLayer userLayer in userLayers)
			{
				List<IUserObject> userObjects;
				GetUserObjectsOnUserLayer(userLayer, out userObjects);

				// Delete into repository and save
				this._Repository.DeleteUserObjects(userObjects);
			}

			this._Repository.DeleteUserLayers(userLayers);

			// Raise changed events
			OnChanged(new List<UserLayer>(userLayers), UserLayersChangedType.ItemsDeleted);
		}

		/// <summary>
		/// Create Delete User Layer Action for delete one user layer
		/// </summary>
		/// <param name="userLayer">User layer to delete</param>
		/// <returns>IAction for delete user layer</returns>
		public IAction CreateDeleteUserLayerAction(UserLayer userLayer)
		{
			UserLayerDeleteAction userLayerDeleteAction = UserLayerDeleteAction.Create(userLayer, this);

			return userLayerDeleteAction;
		}

		/// <summary>
		/// Create Delete User Layer Action for delete user layers
		/// </summary>
		/// <param name="userLayerList">user layer list to delete</param>
		/// <returns>IAction for delete user layer</returns>
		public IAction CreateDeleteUserLayerAction(IEnumerable<UserLayer> userLayerList)
		{
			UserLayerDeleteAction userLayerDeleteAction = UserLayerDeleteAction.Create(userLayerList, this);

			return userLayerDeleteAction;
		}

		#endregion

		/// <summary>
		/// Runs only when presets exist, and checks nothing else, such as ActiveLayerId.
		/// </summary>
		public void EnsureLayersSettingsConsistency()
		{
			List<Guid> availableUserLayersGuid = this.UserLayers.Select(l => l.Id).ToList();

			// Check layersGuid of presets
			if (this.UserLayerSettings.Presets != null && this.UserLayerSettings.Presets.Count > 0)
			{
				List<UserLayerPreset> newPresets = new List<UserLayerPreset>();

				foreach (var preset in this.UserLayerSettings.Presets)
				{
					// Presets with an empty id or an empty name are dropped.
					if (preset.Id != Guid.Empty && !string.IsNullOrEmpty(preset.Name))
					{
						// Updates preset layers, not keeping deleted layers.
						List<Guid> layerGuids = preset.Layers.Intersect(availableUserLayersGuid).ToList();

						// Intersect also removes duplicate ids; for example, a preset listing {A,
						// B} where only A exists keeps {A}, while a preset listing only {B} is
						// dropped.
						if (layerGuids.Count > 0)
						{
							preset.Layers = layerGuids;
							newPresets.Add(preset);
						}
					}
				}
								
				// Save new presets
				this.UserLayerSettings.Presets = newPresets;

				// Check activePresetId
				if (!newPresets.Select(p => p.Id).Contains(this.UserLayerSettings.ActivePresetId))
				{
					// The active preset is cleared when it did not survive, including when it was
					// one of the dropped presets.
					this.UserLayerSettings.ActivePresetId = Guid.Empty;
				}
			}
		}

		private void RepositoryDatabaseChanged(object sender, EventArgs e)
		{
			this.OnChanged(null, UserLayersChangedType.Reset);
		}

		/// <summary>
		/// Raised on the calling thread, and only when a handler is attached; a Reset passes null
		/// items.
		/// </summary>
		private void OnChanged(IList<UserLayer> items, UserLayersChangedType dataChangedType)
		{
			if (Changed != null)
				Changed(this, new UserLayersChangedEventArgs<UserLayer>(items, dataChangedType));
		}

		/// <summary>
		/// Layers with the empty Guid, which is the default layer, keep their name unchanged.
		/// </summary>
		public void MakeLayerNameUnique(UserLayer userLayer)
		{
			if (userLayer.Id != Guid.Empty)
			{
				userLayer.Name = GenerateUniqueName(userLayer.Name, 0, this.UserLayers);
			}
		}

		/// <summary>
		/// Names are compared with string.CompareTo. Trace with layers "Layer" and "Layer(1)":
		/// attempt 0 tries "Layer", which is taken; attempt 1 builds "Layer(1)", also taken;
		/// attempt 2 strips the suffix back to "Layer" and returns "Layer(2)".
		/// </summary>
		private static string GenerateUniqueName(string layerName, int numberOfAttempts, IReadOnlyList<UserLayer> layers)
		{
			string newLayerName = String.Empty;

			if (numberOfAttempts == 0)
			{
				newLayerName = layerName;
			}
			else
			{
				string originalLayerName = RetrieveOriginalLayerName(layerName);
				newLayerName = String.Format("{0}({1})", originalLayerName, numberOfAttempts);
			}

			bool isLayerNameExisting = layers.Any(l => l.Name.CompareTo(newLayerName) == 0);

			if (isLayerNameExisting)
			{
				numberOfAttempts++;
				return GenerateUniqueName(newLayerName, numberOfAttempts, layers);
			}
			else
			{
				return newLayerName;
			}
		}

		/// <summary>
		/// Splits on '(' and joins every part except the last, so "Layer(1)" gives "Layer"; a name
		/// without '(' comes back whole.
		/// </summary>
		private static string RetrieveOriginalLayerName(string layerName)
		{
			string[] splittedLayerName = layerName.Split('(');
			string originalLayerName = string.Empty;

			if (splittedLayerName.Length == 1)
			{
				originalLayerName = splittedLayerName[0];
			}
			else
			{
				for (int i = 0; i < splittedLayerName.Length-1; i++)
				{
					originalLayerName += splittedLayerName[i];
				}
			}

			return originalLayerName;
		}

		/// <summary>
		/// Gathers objects from six repository collections whose UserLayer equals the given layer
		/// under ==.
		/// </summary>
		private void GetUserObjectsOnUserLayer(UserLayer userLayer, out List<IUserObject> userObjects)
		{
			userObjects = new List<IUserObject>();
			userObjects.AddRange(_Repository.Marks.Where(o => o.UserLayer == userLayer));
			userObjects.AddRange(_Repository.AnnotationMarks.Where(o => o.UserLayer == userLayer));
			userObjects.AddRange(_Repository.PhotoMarks.Where(o => o.UserLayer == userLayer));
			userObjects.AddRange(_Repository.CircleBoundaries.Where(o => o.UserLayer == userLayer));
			userObjects.AddRange(_Repository.PolylineBoundaries.Where(o => o.UserLayer == userLayer));
			userObjects.AddRange(_Repository.Routes.Where(o => o.UserLayer == userLayer));
		}
	}
}
