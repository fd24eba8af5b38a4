/*
 * Keeps the process-wide table of known chains, built once when the class is first used and
 * afterwards only read by id. InitializeChainsList constructs each chain, sets its A and B pairs
 * with station coordinates in radians, and adds it under its own id; the static field at the end
 * holds the result. Lookups hand out copies of the stored struct, but each chain keeps its station
 * array by reference, so those copies see the same station slots. A validation failure in any
 * chain leaves the table empty rather than partly filled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BradeZo.AtomicTypes.Hyperboles
{
	static class ToranChainManager
	{
		/// <summary>
		/// An unknown id is reported as an invalid state rather than an out-of-range argument. The
		/// same happens for every id when initialization left the table empty.
		/// </summary>
		internal static ToranChain GetChain(ToranChainId id)
		{
			ToranChain chain;
			if(_Chains.TryGetValue(id, out chain))
				return chain;
			
			throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
		}

		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "id", Justification = "Will be used soon.")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "pairType", Justification = "Will be used soon.")]
		internal static IList<BradeZo.AtomicTypes.Data.Position> GetCoverage(ToranChainId id, ToranPairType pairType)
		{
			return null;
		}

		/// <summary>
		/// Each block constructs a chain, sets pair A and then pair B, and adds the chain keyed by
		/// its own Id. Reusing the local variable is harmless because Add stored a copy of the
		/// struct, and reassigning the variable does not change entries already added.
		/// </summary>
		static Dictionary<ToranChainId, ToranChain> InitializeChainsList()
		{
			Dictionary<ToranChainId, ToranChain> chains = new Dictionary<ToranChainId, ToranChain>();

			try
			{
				ToranChain chain;

				chain = new ToranChain(ToranChainId.Escaut, 1668, 1668.199951, 299600, 605.5, 317.529999);
				// Moerkerke is the first station of pair B and the second of pair A. SetPair
				// checks only the two stations within one pair, so sharing a station across pairs
				// is accepted.
				chain.SetPair('A', ToranStationId.Moerkerke, 0.8944231867790222, 0.05830364674329758, ToranStationId.Calais, 0.889457106590271, 0.05476309731602669);
				chain.SetPair('B', ToranStationId.Haamstede, 0.9025038480758667, 0.0644533634185791, ToranStationId.Moerkerke, 0.8944231867790222, 0.05830364674329758);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.Dunkerque, 1825.079956, 1825.0, 299650, 15000, 25000);
				chain.SetPair('A', ToranStationId.BrayDunes, 0.8916666507720947, 0.044424690306186676, ToranStationId.Bourbourg, 0.8893009424209595, 0.038350120186805725);
				chain.SetPair('B', ToranStationId.Bourbourg, 0.8893009424209595, 0.038350120186805725, ToranStationId.Calais, 0.8896222710609436, 0.032138299196958542);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.MancheEast, 1626.920044, 1627.0, 299650, 15000, 25000);
				chain.SetPair('A', ToranStationId.Boulogne, 0.8855832815170288, 0.027869416400790215, ToranStationId.Cayeux, 0.8760703206062317, 0.02641434594988823);
				chain.SetPair('B', ToranStationId.Cayeux, 0.8760703206062317, 0.02641434594988823, ToranStationId.Fecamp, 0.8685896992683411, 0.0063642947934567928);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.BaieDeSeine, 1884.0, 1816.0, 299650, 15000, 25000);
				chain.SetPair('A', ToranStationId.Gatteville, 0.8673833012580872, -0.022069349884986877, ToranStationId.Ouistrehham, 0.8601126074790955, -0.0043029151856899261);
				chain.SetPair('B', ToranStationId.Antifer, 0.8671565055847168, 0.0029106270521879196, ToranStationId.VerSurMer, 0.8611645102500916, -0.0090327579528093338);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.Iroise, 1624.920044, 1625.0, 299680, 5500, 6500);
				chain.SetPair('A', ToranStationId.Ouessant, 0.8460378646850586, -0.08822566270828247, ToranStationId.CapDeLaChevre, 0.8407427668571472, -0.07944874465465546);
				chain.SetPair('B', ToranStationId.CapDeLaChevre, 0.8407427668571472, -0.07944874465465546, ToranStationId.Penmarch, 0.8342397809028625, -0.07633177936077118);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.SouthBretagne1665, 1664.920044, 1665.0, 299677, 15000, 25000);
				chain.SetPair('A', ToranStationId.Penmarch, 0.8342469930648804, -0.07632237672805786, ToranStationId.LaTrinite, 0.8302417993545532, -0.052436672151088715);
				chain.SetPair('B', ToranStationId.LaTrinite, 0.8302417993545532, -0.052436672151088715, ToranStationId.LesSablesDOlonne, 0.8114186525344849, -0.031476091593503952);
				chains.Add(chain.Id, chain);

				// Uses the same station pairs as the previous chain with different frequencies.
				// The two chains are still separate entries, each with its own station array.
				chain = new ToranChain(ToranChainId.SouthBretagne1967, 1967.646973, 1967.727051, 299677, 15000, 25000);
				chain.SetPair('A', ToranStationId.Penmarch, 0.8342469930648804, -0.07632237672805786, ToranStationId.LaTrinite, 0.8302417993545532, -0.052436672151088715);
				chain.SetPair('B', ToranStationId.LaTrinite, 0.8302417993545532, -0.052436672151088715, ToranStationId.LesSablesDOlonne, 0.8114186525344849, -0.031476091593503952);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.EstuaireDeLaLoire, 1978.0, 1704.0, 299675, 15000, 25000);
				chain.SetPair('A', ToranStationId.Donges, 0.8258028030395508, -0.036618754267692566, ToranStationId.LePilier, 0.8210660219192505, -0.04116524010896683);
				chain.SetPair('B', ToranStationId.LaBlanche, 0.8234139680862427, -0.043047867715358734, ToranStationId.SaintGildas, 0.8226556777954102, -0.03917362540960312);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.Gascogne1631, 1631.0, 1782.0, 299675, 25000, 15000);
				chain.SetPair('A', ToranStationId.IleDOleron, 0.8036842346191406, -0.024591155350208282, ToranStationId.Socoa, 0.7573341131210327, -0.029632296413183212);
				chain.SetPair('B', ToranStationId.IleDYeu, 0.8149409890174866, -0.03989391028881073, ToranStationId.CapFerret, 0.7797654867172241, -0.0218881256878376);
				chains.Add(chain.Id, chain);

				// The coordinates here for the same stations differ slightly from the Gascogne1631
				// ones, and each chain keeps its own values.
				chain = new ToranChain(ToranChainId.Gascogne1916, 1916.140015, 2076.060059, 299675, 25000, 15000);
				chain.SetPair('A', ToranStationId.IleDOleron, 0.80368977785110474, -0.024598816409707069, ToranStationId.Socoa, 0.75733417272567749, -0.029632782563567162);
				chain.SetPair('B', ToranStationId.IleDYeu, 0.8149409890174866, -0.03989405557513237, ToranStationId.CapFerret, 0.77923727035522461, -0.021795719861984253);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.WestMediterranee1709, 1709.167969, 1709.248047, 299677, 25000, 15000);
				chain.SetPair('A', ToranStationId.IleDePorquerolles, 0.75022202730178833, 0.10833903402090073, ToranStationId.Sete, 0.75741493701934814, 0.064419373869895935);
				chain.SetPair('B', ToranStationId.Sete, 0.75741493701934814, 0.064419373869895935, ToranStationId.CapBear, 0.74205619096755981, 0.054764844477176666);
				chains.Add(chain.Id, chain);

				chain = new ToranChain(ToranChainId.WestMediterranee2034, 2034.119995, 2034.199951, 299677, 25000, 15000);
				chain.SetPair('A', ToranStationId.IleDePorquerolles, 0.75022202730178833, 0.10833903402090073, ToranStationId.Sete, 0.75741493701934814, 0.064419373869895935);
				chain.SetPair('B', ToranStationId.Sete, 0.75741493701934814, 0.064419373869895935, ToranStationId.CapBear, 0.74205619096755981, 0.054764844477176666);
				chains.Add(chain.Id, chain);
			}
			catch(BradeZoException)
			{
				chains.Clear();
			}

			return chains;
		}

		/// <summary>
		/// The runtime completes type initialization before GetChain can run, so declaring this
		/// field after the methods does not matter.
		/// </summary>
		static readonly Dictionary<ToranChainId, ToranChain> _Chains = InitializeChainsList();
	}
}
