/*
 * Creates view models for user objects and route points, passing the shared user object API and
 * action manager into each one. Every created view model is registered in a weak cache. When the
 * user object API raises Changed, the factory can then notify each UserObjectViewModel that is
 * still alive, without keeping any of them alive. Initialize must run before any CreateViewModel
 * call, because it sets the dependencies and builds the cache. The cache drops dead references on
 * a background task after additions, with one cleanup at a time followed by a one-second pause.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using BradeZo.IOC;
using BradeZo.Model.UserObject;
using System.ComponentModel;

namespace BradeZo.UserObject.ViewModels
{
    [System.Reflection.Obfuscation()]
    public class ViewModelFactory
    {
        private IUserObjectApi _UserObjectApi;
        private IRouteApi _RouteApi;
        private Framework.ActionManager _ActionManager;
        private Injector _Injector;
        private ViewModelWeakCache<INotifyPropertyChanged> _ViewModelsWeakCache;

        /// <summary>
        /// Called by the injector with the resolved services. The Changed subscription made here is
        /// not removed anywhere in this class.
        /// </summary>
        [InjectionMethod]
        public void Initialize([ServiceDependency] IUserObjectApi userObjectApi, [ServiceDependency] IRouteApi routeApi, [ServiceDependency] Framework.ActionManager actionManager, [ServiceDependency] Injector injector)
        {
            _UserObjectApi = userObjectApi;
            _UserObjectApi.Changed += UserObjectApi_Changed;
            _RouteApi = routeApi;
            _ActionManager = actionManager;
            _Injector = injector;
            _ViewModelsWeakCache = new ViewModelWeakCache<INotifyPropertyChanged>();
        }

        /// <summary>
        /// Forwards the event source to each cached view model that is still alive and is a
        /// UserObjectViewModel; other view models are skipped.
        /// </summary>
        private void UserObjectApi_Changed(object sender, ChangedEventArgs e)
        {
            _ViewModelsWeakCache.DoForAllAlive((m) =>
            {
                if (m is UserObjectViewModel userObjectViewModel)
                {
                    userObjectViewModel.NotifyMarkApiChanged(e.ChangedEventSource);
                }
            });
        }

        /// <summary>
        /// Each overload below constructs its view model with the API and action manager, then
        /// registers it in the weak cache before returning it.
        /// </summary>
        public MarkViewModel CreateViewModel(Mark mark)
        {
            var viewModel = new MarkViewModel(mark, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        public PhotoMarkViewModel CreateViewModel(PhotoMark photoMark)
        {
            var viewModel = new PhotoMarkViewModel(photoMark, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        public CatchMarkViewModel CreateViewModel(CatchMark catchMark)
        {
            var viewModel = new CatchMarkViewModel(catchMark, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        public NetCatchViewModel CreateViewModel(NetCatch netCatch)
        {
            var viewModel = new NetCatchViewModel(netCatch, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        public AnnotationMarkViewModel CreateViewModel(AnnotationMark annotationMark)
        {
            var viewModel = new AnnotationMarkViewModel(annotationMark, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        public PolylineBoundaryViewModel CreateViewModel(PolylineBoundary polylineBoundary)
        {
            var viewModel = new PolylineBoundaryViewModel(polylineBoundary, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        public CircleBoundaryViewModel CreateViewModel(CircleBoundary circle)
        {
            var viewModel = new CircleBoundaryViewModel(circle, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        public RouteViewModel CreateViewModel(Route route)
        {
            var viewModel = new RouteViewModel(route, _UserObjectApi, _ActionManager);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }
        /// <summary>
        /// Uses -1 as the index when the point's position in a route is not given.
        /// </summary>
        public RoutePointViewModel CreateViewModel(RoutePoint routePoint)
        {
            return CreateViewModel(routePoint, -1);
        }

        public RoutePointViewModel CreateViewModel(RoutePoint routePoint, int indexInRoute)
        {
            var viewModel = new RoutePointViewModel(routePoint, indexInRoute, _UserObjectApi, _RouteApi, _ActionManager);
            // Only route point view models go through Injector.Inject here; the other overloads
            // rely on constructor arguments alone.
            _Injector.Inject(viewModel);
            _ViewModelsWeakCache.Add(viewModel);
            return viewModel;
        }

        /// <summary>
        /// Keeps weak references so the factory can reach live view models without preventing their
        /// collection. _Cache also serves as the lock object for every read and write.
        /// </summary>
        private class ViewModelWeakCache<T>
                where T : class
        {
            /// <summary>
            /// Set and cleared only by TryPerformCleanup, so additions that arrive during a cleanup
            /// or its pause do not start another one.
            /// </summary>
            private bool _CleanupInProgress;
            private List<WeakReference<T>> _Cache;
                   
            public ViewModelWeakCache()
            {
                _Cache = new List<WeakReference<T>>();
            }
            public void Add(T viewModel)
            {
                lock (_Cache)
                {
                    _Cache.Add(new WeakReference<T>(viewModel));
                }
                // Cleanup is requested after the lock is released, because PerformCleanupAsync
                // takes the same lock on a thread pool thread.
                TryPerformCleanup();
            }

            public void DoForAllAlive(Action<T> action)
            {
                lock (_Cache)
                {
                    // The action runs inside the lock, so a cleanup cannot remove entries while
                    // the callbacks are running.
                    foreach (var weakReference in _Cache)
                    {
                        T viewModel = null;
                        if (weakReference.TryGetTarget(out viewModel))
                        {
                            action(viewModel);
                        }
                    }
                }
            }

            /// <summary>
            /// Because this is async void, Add does not wait: its caller resumes at the first await
            /// while the cleanup runs on the thread pool.
            /// </summary>
            private async void TryPerformCleanup()
            {
                if (!_CleanupInProgress)
                {
                    _CleanupInProgress = true;
                    await PerformCleanupAsync();
                    // The one-second wait keeps the flag set after cleanup, so a burst of Add
                    // calls triggers at most one cleanup per second. Dead references from that
                    // window stay until a later Add.
                    await Task.Delay(1000);
                    _CleanupInProgress = false;
                }
            }

            Task PerformCleanupAsync()
            {
                return Task.Run(() =>
                {
                    // Dead references are gathered first and removed after the loop, because
                    // removing items from a List while enumerating it throws.
                    var deadItems = new List<WeakReference<T>>();
                    var disposables = new List<IDisposable>();
                    lock (_Cache)
                    {
                        foreach (var weakReference in _Cache)
                        {
                            T viewModel;
                            if (!weakReference.TryGetTarget(out viewModel))
                            {
                                deadItems.Add(weakReference);
                                if (viewModel is IDisposable disposable)
                                {
                                    disposables.Add(disposable);
                                }
                            }
                        }
                        foreach (var disposable in disposables)
                        {
                            disposable.Dispose();
                        }
                        foreach (var deadItem in deadItems)
                        {
                            _Cache.Remove(deadItem);
                        }
                    }
                });
            }
        }
    }
}
