using System;
using System.Reflection;

namespace BradeZo.Poco
{
    /// <summary>
    /// Type de connexion pour une unité d'acquistion
    /// </summary>    
    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    public enum DeviceLocation
    {
        /// <summary>
        /// Aucun permet de remettre à zéro une connexion
        /// </summary>
        None = 0,
        /// <summary>
        /// Reseau local ethernet
        /// </summary>
        Lan = 1,
        /// <summary>
        /// Bus CAN
        /// </summary>
        Can = 2,
        /// <summary>
        /// Liaison serie
        /// </summary>
        Serial = 3,        
    }
}
