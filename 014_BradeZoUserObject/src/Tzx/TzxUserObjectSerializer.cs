/*
 * Writes user layers, user objects (marks, boundaries, routes) and their large data to a stream as
 * a run of JSON objects placed one after another, and reads such streams back into model objects.
 * Each write method reuses one DTO instance, refilling it for every item and serializing it
 * straight away. Each read method turns on multiple-content mode and pulls DTOs lazily through the
 * helper iterators at the bottom, building each model object as its DTO arrives. The handler given
 * to the constructor receives progress after every object or large-data item; writes split the
 * stage evenly by item count, and reads estimate the count from the stream length and cap the
 * value. Write methods flush but do not dispose their writer, while read methods dispose their
 * readers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Model;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.ImportExport;
using BradeZo.UserObject.Repository;
using Newtonsoft.Json;

namespace BradeZo.UserObject.Tzx {
  public class TzxUserObjectSerializer {
    #region State
    /// <summary>
    /// Called with the running percentage after each processed item by every object and large-data
    /// method; the two layer methods never call it.
    /// </summary>
    private Action<Percentage> ProgressHandler { get; set; }
    #endregion

    #region Ctor
    public TzxUserObjectSerializer(Action<Percentage> progressHandler) {
      ProgressHandler = progressHandler;
    }
    #endregion

    #region Write Methodes
    /// <summary>
    /// Writes each layer as its own top-level JSON object with no enclosing array, in the form
    /// ReadLayersFromStream expects. The writer is only flushed, so the stream stays open for
    /// further writes by the caller.
    /// </summary>
    public void WriteLayersToStream(Stream stream, List<UserLayer> userLayers) {
      var sw = new StreamWriter(stream);
      var ser = new JsonSerializer();

      var dto = new UserLayerDto();

      foreach (var userObject in userLayers) {
        // One DTO is refilled per layer and serialized immediately, so no DTO is kept per layer.
        dto.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
      }

      sw.Flush();
    }

    /// <summary>
    /// Appends layers to the caller's list in stream order. Disposing the StreamReader here also
    /// closes the underlying stream.
    /// </summary>
    public void ReadLayersFromStream(Stream stream, List<UserLayer> userLayers, IUserLayerApi userLayerApi) {
      using (var sr = new StreamReader(stream)) {
        using (JsonReader jsonReader = new JsonTextReader(sr)) {
          // The stream holds several top-level JSON values; without this the reader would fail
          // after the first one.
          jsonReader.SupportMultipleContent = true;
          var jsonSerializer = new JsonSerializer();

          foreach (var userLayerDto in ReadAllUserLayerDtos(jsonReader, jsonSerializer)) {
            var userLayer = userLayerDto.BuildUserLayer();
            // Each layer is renamed through the API as it is read, before it is appended to the
            // list.
            userLayerApi.MakeLayerNameUnique(userLayer);
            userLayers.Add(userLayer);
          }
        }
      }
    }

    /// <summary>
    /// Diese Methode schreibt eine Liste von UserObjects in einen benannten Stream.
    /// </summary>
    /// <param name="startingProgress">Über diesen Wert wird ein Progress Handler informiert der den Fortschritt<br />
    /// dieser Methode beim Schreiben in den Stream anzeigt. Schon erreichter Fortschritt kann hier eingetragen werden.</param>
    /// <param name="stageWidth">Über diesen Wert wird die mögliche maximale Prozentbreite des Fortschritts eingetragen.</param>
    public void WriteObjectsToStream(Stream stream,
      List<Mark> marks, List<AnnotationMark> annotationMarks, List<PhotoMark> photoMarks,
      List<CatchMark> catchMarks, List<NetCatch> netCatches, List<CircleBoundary> circleBoundaries,
      List<PolylineBoundary> polylineBoundaries, List<Route> routes,
      Percentage startingProgress, Percentage stageWidth) {

      // Example: starting at 20 percent with a stage width of 30 and 60 objects in all, each
      // object adds 0.5 and the last one reports 50.
      var progress = startingProgress;

      var totalCount = marks.Count + annotationMarks.Count + photoMarks.Count
                       + catchMarks.Count + netCatches.Count + circleBoundaries.Count
                       + polylineBoundaries.Count + routes.Count;
      var incrementProgress = Percentage.Zero;

      // Guards against dividing by zero when every list is empty; nothing is written and the
      // handler is then never called.
      if (totalCount > 0) {
        incrementProgress = stageWidth / totalCount;
      }

      var sw = new StreamWriter(stream);
      var ser = new JsonSerializer();

      // The wrapper carries the object DTO plus an optional route point array; this one instance
      // is reused across all eight lists.
      var dto = new UserObjectTzxDto();
      dto.Object = new UserObjectDto();


      foreach (var userObject in marks) {
        dto.Object.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      foreach (var userObject in annotationMarks) {
        dto.Object.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      foreach (var userObject in photoMarks) {
        dto.Object.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      foreach (var userObject in catchMarks) {
        dto.Object.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      foreach (var userObject in netCatches) {
        dto.Object.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      foreach (var userObject in circleBoundaries) {
        dto.Object.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      foreach (var userObject in polylineBoundaries) {
        dto.Object.UpdateFrom(userObject);
        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      // Routes are written last and are the only kind for which PlanningRoutePoints is filled in.
      foreach (var route in routes) {
        dto.Object.UpdateFrom(route);
        // The array is sized from PointCount before the point data is loaded.
        dto.PlanningRoutePoints = new PlanningRoutePointDto[route.PointCount];

        // Point data is loaded only for the time it takes to copy it into DTOs, then released
        // again below.
        route.LoadRoutePointsData();

        // Lasse die RoutePoints in den nativen Typ umwandeln
        for (var i = 0; i < route.PointCount; i++) {
          var userObject = route.Points[i];
          dto.PlanningRoutePoints[i] = new PlanningRoutePointDto();
          dto.PlanningRoutePoints[i].UpdateFrom(userObject);
        }

        route.ClearRoutePointsData();

        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      sw.Flush();
    }

    /// <summary>
    /// Same output format as the overload above, but for a mixed list; each object is written in
    /// list order, and routes are recognised by their runtime type.
    /// </summary>
    public void WriteObjectsToStream(Stream stream, List<IUserObject> userObjects,
      Percentage startingProgress, Percentage stageWidth) {

      var progress = startingProgress;

      var totalCount = userObjects.Count;
      var incrementProgress = Percentage.Zero;

      if (totalCount > 0) {
        incrementProgress = stageWidth / totalCount;
      }

      var sw = new StreamWriter(stream);
      var ser = new JsonSerializer();

      var dto = new UserObjectTzxDto {
        Object = new UserObjectDto()
      };

      foreach (var userObject in userObjects) {
        dto.Object.UpdateFrom(userObject);

        // Only routes get a new route point array; route point data loaded here is not cleared
        // afterwards.
        if (userObject is Route route) {
          dto.PlanningRoutePoints = new PlanningRoutePointDto[route.PointCount];
          route.LoadRoutePointsData();
          // Lasse die RoutePoints in den nativen Typ umwandeln
          for (var i = 0; i < route.PointCount; i++) {
            var routePoint = route.Points[i];
            dto.PlanningRoutePoints[i] = new PlanningRoutePointDto();
            dto.PlanningRoutePoints[i].UpdateFrom(routePoint);
          }
        }

        ser.Serialize(sw, dto);
        progress += incrementProgress;
        ProgressHandler(progress);
      }

      sw.Flush();
    }
    #endregion

    #region Read Methodes
    /// <summary>
    /// Diese Methode liest überträgt die im angegebenen Stream befindlichen Daten in die angegebenen Objekte.
    /// </summary>
    public void ReadObjectsFromStream(Stream stream,
      long streamLength,
      List<Mark> marks,
      List<AnnotationMark> annotationMarks,
      List<PhotoMark> photoMarks,
      List<CatchMark> catchMarks,
      List<NetCatch> netCatches,
      List<CircleBoundary> circleBoundaries,
      List<PolylineBoundary> polylineBoundaries,
      List<Route> routes,
      Dictionary<Guid, UserLayer> userLayersLookup,
      Percentage startingProgress, Percentage stageWidth) {
      // Progress runs from startingProgress and is capped at 50 percent no matter what the stage
      // width is.
      var progress = startingProgress;

      // be careful: streamLength is the length of uncompressed JSON data. With every 100 characters we 
      // need to move the progress 1 percent further, if move it more often, we will end up in infinite 
      // loop, so take the average character length in an uncompressed JSON file...
      var averageItemLength = 100;
      // Example: 50,000 characters of JSON give an estimate of 500 items; with a stage width of
      // 40, each item adds 0.08.
      var averageItemCount = streamLength / averageItemLength;
      var incrementProgress = Percentage.Zero;

      if (averageItemCount > 0) {
        incrementProgress = stageWidth / averageItemCount;
      }

      using (var sr = new StreamReader(stream)) {
        using (JsonReader jsonReader = new JsonTextReader(sr)) {
          jsonReader.SupportMultipleContent = true;
          var jsonSerializer = new JsonSerializer();

          foreach (var userObjectDto in ReadAllUserObjectTzxDtos(jsonReader, jsonSerializer)) {
            // Layers are resolved through the caller's lookup and no destination layer is passed.
            // A result that matches none of the types below is dropped, but progress still
            // advances.
            var userObject = userObjectDto.Object.TryBuildUserObject(userLayersLookup, null);

            if (userObject is Mark mark)
              marks.Add(mark);
            else if (userObject is AnnotationMark annotationMark)
              annotationMarks.Add(annotationMark);
            else if (userObject is PhotoMark photoMark)
              photoMarks.Add(photoMark);
            else if (userObject is CatchMark catchMark)
              catchMarks.Add(catchMark);
            else if (userObject is NetCatch netCatch)
              netCatches.Add(netCatch);
            else if (userObject is CircleBoundary circleBoundary)
              circleBoundaries.Add(circleBoundary);
            else if (userObject is PolylineBoundary polylineBoundary)
              polylineBoundaries.Add(polylineBoundary);
            else if (userObject is Route route) {
              // Route muss als letztes in die Bedingungen, denn das Interface IRoute
              // wird von BaseBoundaryProtoType erweitert 

              var index = 0;
              // Copies editable data onto the built route's points by position; saved points past
              // route.PointCount are skipped, and route points with no matching saved point stay
              // as built.
              foreach (var planningRoutePointDto in userObjectDto.PlanningRoutePoints) {
                if (index < route.PointCount) {
                  planningRoutePointDto.UpdateRoutePointEditableData(route.Points[index]);
                }

                index++;
              }

              routes.Add(route);
            }

            progress += incrementProgress;
            // Because the item count is only an estimate, the running value can overshoot; the
            // clamp keeps it at 50 percent at most.
            if (progress > Percentage.FromSpecifiedReference(50, PercentageReference.OneHundred)) {
              progress = Percentage.FromSpecifiedReference(50, PercentageReference.OneHundred);
            }

            ProgressHandler(progress);
          }
        }
      }
    }

    /// <summary>
    /// Diese Methode liest überträgt die im angegebenen Stream befindlichen Daten in die angegebenen Objekte.
    /// </summary>
    public List<IUserObject> ReadObjectsFromStream(Stream stream,
      long streamLength, UserLayer destinationLayer, Percentage startingProgress, Percentage stageWidth) {
      var progress = startingProgress;

      // streamLength is the length of uncompressed JSON data. With every 100 characters we 
      // need to move the progress 1 percent further, if move it more often, we will end up in infinite 
      // loop, so take the average character length in an uncompressed JSON file...
      long averageItemLength = 100;
      // Example: 20,000 characters give 200 estimated items, so a stage width of 10 adds 0.05 per
      // item.
      var averageItemCount = streamLength / averageItemLength;
      var incrementProgress = Percentage.Zero;

      if (averageItemCount > 0) {
        incrementProgress = stageWidth / averageItemCount;
      }

      var importedUserObjects = new List<IUserObject>();

      using (var sr = new StreamReader(stream)) {
        using (JsonReader jsonReader = new JsonTextReader(sr)) {
          jsonReader.SupportMultipleContent = true;
          var jsonSerializer = new JsonSerializer();

          foreach (var userObjectDto in ReadAllUserObjectTzxDtos(jsonReader, jsonSerializer)) {
            // A fresh, empty lookup is made for each object, so layer placement depends on
            // destinationLayer rather than on layers read earlier.
            var userLayersLookup = new Dictionary<Guid, UserLayer>();
            var userObject = userObjectDto.Object.TryBuildUserObject(userLayersLookup, destinationLayer);

            if (userObject is Route route) {
              var index = 0;
              foreach (var planningRoutePointDto in userObjectDto.PlanningRoutePoints) {
                if (index < route.PointCount) {
                  planningRoutePointDto.UpdateRoutePointEditableData(route.Points[index]);
                }

                index++;
              }

              importedUserObjects.Add(route);
            }
            else {
              // Anything that is not a Route, including a null result, goes into the list
              // unchanged.
              importedUserObjects.Add(userObject);
            }

            progress += incrementProgress;
            // Same 50 percent ceiling as in the overload above.
            if (progress > Percentage.FromSpecifiedReference(50, PercentageReference.OneHundred)) {
              progress = Percentage.FromSpecifiedReference(50, PercentageReference.OneHundred);
            }

            ProgressHandler(progress);
          }
        }
      }

      return importedUserObjects;
    }

    /// <summary>
    /// Writes one large-data JSON object for each user object whose data is available; objects
    /// without data write nothing but still advance progress, so the stage ends at startingProgress
    /// plus stageWidth.
    /// </summary>
    public void WriteLargeDataToStream(Stream stream, IReadOnlyList<IUserObject> userObjects,
      IUserObjectApi userObjectApi,
      Percentage startingProgress, Percentage stageWidth) {
      var progress = startingProgress;

      var totalCount = userObjects.Count;
      var incrementProgress = Percentage.Zero;

      if (totalCount > 0) {
        incrementProgress = stageWidth / totalCount;
      }

      var sw = new StreamWriter(stream);
      var ser = new JsonSerializer();

      var dto = new LargeDataDto();

      foreach (var userObject in userObjects) {
        if (userObjectApi.IsLargeDataAvailable(userObject.LargeDataId)) {
          // The DTO is refilled from the fetched data and serialized at once, the same reuse
          // pattern as the other writers.
          var largeData = userObjectApi.GetLargeData(userObject.LargeDataId);
          dto.UpdateFrom(largeData);
          ser.Serialize(sw, dto);
        }

        progress += incrementProgress;
        ProgressHandler(progress);
      }

      sw.Flush();
    }

    public void ReadLargeDataFromStream(Stream stream, long streamLength, IUserObjectApi userObjectApi,
      Percentage startingProgress, Percentage stageWidth) {
      var progress = startingProgress;

      // Large-data items are assumed to average 25,000 characters. Example: 1,000,000 characters
      // give 40 items, so a stage width of 20 adds 0.5 per item.
      var averageItemLength = 25000;
      var averageItemCount = streamLength / averageItemLength;
      var incrementProgress = Percentage.Zero;

      if (averageItemCount > 0) {
        incrementProgress = stageWidth / averageItemCount;
      }

      using (var sr = new StreamReader(stream)) {
        using (JsonReader jsonReader = new JsonTextReader(sr)) {
          jsonReader.SupportMultipleContent = true;
          var jsonSerializer = new JsonSerializer();

          foreach (var largeDataDto in ReadAllLargeDataDtos(jsonReader, jsonSerializer)) {
            var largeData = largeDataDto.BuildLargeData();
            // Works as an upsert: data whose id is not yet known is added, and existing data is
            // overwritten with the read source and content.
            if (!userObjectApi.IsLargeDataAvailable(new LargeDataId(new Guid(largeDataDto.Guid)))) {
              userObjectApi.AddLargeData(largeData);
            }
            else {
              userObjectApi.UpdateLargeData(largeData.Guid, largeData.Source, largeData.Data);
            }

            progress += incrementProgress;
            // Progress here is capped at 70 percent instead of the 50 used when reading objects.
            if (progress > Percentage.FromSpecifiedReference(70, PercentageReference.OneHundred)) {
              progress = Percentage.FromSpecifiedReference(70, PercentageReference.OneHundred);
            }

            ProgressHandler(progress);
          }
        }
      }
    }

    #endregion

    #region Helper
    /// <summary>
    /// Reads up to each top-level StartObject and deserializes the whole object, which leaves the
    /// reader on its end token, so nested objects are never seen here. Iteration is lazy and stops
    /// when Read returns false at the end of input.
    /// </summary>
    private static IEnumerable<UserLayerDto> ReadAllUserLayerDtos(JsonReader reader, JsonSerializer serializer) {
      while (reader.Read()) {
        if (reader.TokenType == JsonToken.StartObject) {
          yield return serializer.Deserialize<UserLayerDto>(reader);
        }
      }
    }

    /// <summary>
    /// Same lazy pattern as above, producing object wrappers that hold any route points.
    /// </summary>
    private static IEnumerable<UserObjectTzxDto> ReadAllUserObjectTzxDtos(JsonReader reader,
        JsonSerializer serializer) {
      while (reader.Read()) {
        if (reader.TokenType == JsonToken.StartObject) {
          yield return serializer.Deserialize<UserObjectTzxDto>(reader);
        }
      }
    }

    /// <summary>
    /// Same lazy pattern, producing large-data DTOs one at a time so only one item's content is
    /// held in memory.
    /// </summary>
    private static IEnumerable<LargeDataDto> ReadAllLargeDataDtos(JsonReader reader, JsonSerializer serializer) {
      while (reader.Read()) {
        if (reader.TokenType == JsonToken.StartObject) {
          yield return serializer.Deserialize<LargeDataDto>(reader);
        }
      }
    }

    #endregion
  }
}
