using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;
using BradeZo.Model.UserObject;

namespace BradeZo.Model
{
	public interface ISensorApi
	{
		/// <summary>
		/// Permet au native de "pousser" un paramètre vers les clients C++.
		/// </summary>
		void SetSensor(string id, string parameters);

		/// <summary>
		/// Retourne l'état du capteur Bubble ou Anchor Drag (Attention pb d'ambiguité avec le bool mais il y a un id distinct poour chacun des capteurs).'
		/// </summary>
		string GetSensor(string id);

		/// <summary>
		/// Send navigation information in order for the FA170 to do the navigation stuff from FA170 side.
		/// </summary>
		void SendNavigationInformation(ActiveRoute activeRoute, bool navTerminated, bool perpendicularPassed, bool wptArrivalCircleEntered, Distance circleRadius);
		
		/// <summary>
		/// Returns marks that are visible under FA170's MOB button.
		/// </summary>
		/// <param name="defaultUserLayer"> In case the active layer is disabled, the OS will render marks from "Default" layer.</param>
		List<Mark> GetLastMarks(UserLayer defaultUserLayer);
	}
}
