using System;
using System.Diagnostics;

namespace BradeZo.Model.FishFinder
{
	/// <summary>
	/// Describes how an encoded array is to be turned back into values using a quantization step
	/// and a scale factor.
	/// </summary>
	[DebuggerDisplay("EncodingArray={EncodingArray} Quantization={Quantization} Factor={Factor}")]
	public class EncodingDescription
	{
		/// <summary>
		/// Tableau de valeurs encodées utilisées pour stocker des couleurs ou des valeurs numériques selon la technique d'encodage/compression inhérente au matériel.
		/// <br /> Ex : HDI.RLE, Sime, RawData
		/// </summary>
		public ArrayEncoding EncodingArray { get; set; }

		/// <summary>
		/// Palier de déquantification 
		/// </summary>
		public Int32 Quantization { get; set; }

		/// <summary>
		/// Facteur de mise à l'échelle numérique de la valeur encodée
		/// </summary>
		/// <seealso href="CA-F-8-Echelles_de_quantification_numerique.pdf"/>
		public Int32 Factor { get; set; }

		public EncodingDescription(ArrayEncoding encodingArray, Int32 quantization, Int32 factor)
		{
			EncodingArray = encodingArray;
			Quantization = quantization;
			Factor = factor;
		}
	}
}
