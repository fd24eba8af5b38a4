// Stands in for the phone's screen and touch: shows the current Xamarin.Forms page as text (title, tabs, toolbar
// items, then each visible element, numbered, and any alert with its buttons) and turns the user's commands into the
// touches the platform would pass on (tap, typing, toggling, picking, the back key). Runs on the UI thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    sealed class Screen
    {
        /// <summary>What the numbers of the last page shown stand for.</summary>
        readonly List<object> _Targets = new List<object>();
        /// <summary>The alerts and action sheets shown and not yet answered, oldest first.</summary>
        readonly List<object> _Dialogs = new List<object>();
        StringBuilder _Text;

        public void Attach()
        {
            // Each page that comes on screen is told of as it appears, between the commands too.
            if (Application.Current != null)
                Application.Current.PageAppearing += (sender, page) => Console.WriteLine("[screen] " + Name(page));
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => _Dialogs.Add(alert));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, sheet) => _Dialogs.Add(sheet));
        }

        #region Showing

        public string Render()
        {
            _Targets.Clear();
            _Text = new StringBuilder();
            var page = CurrentPage();
            if (page == null)
            {
                _Text.AppendLine("== (no page) ==");
                return _Text.ToString();
            }
            // The pages on screen are the platform's now: what they held back for it (their alerts) goes out.
            var main = Application.Current.MainPage;
            main.IsPlatformEnabled = true;
            for (Element shown = page; shown != null; shown = shown.Parent)
            {
                if (shown is Page showing)
                    showing.IsPlatformEnabled = true;
            }

            _Text.AppendLine("== " + Name(page) + " ==");
            var shell = main.Navigation.ModalStack.Count == 0 ? main as Shell : null;
            if (shell?.CurrentItem != null && Shell.GetTabBarIsVisible(page) && shell.CurrentItem.Items.Count > 1)
            {
                foreach (var section in shell.CurrentItem.Items)
                    Add(section, "tab: " + section.Title + (section == shell.CurrentItem.CurrentItem ? " (selected)" : string.Empty));
            }
            var renderer = Xamarin.Forms.Platform.Android.Platform.GetRenderer(page);
            if (renderer != null)
                ShowNative(renderer.View);
            Show(page, true);
            // The toolbar comes after the content, so that its items coming and going keep the content's numbers.
            foreach (var item in page.ToolbarItems)
                Add(item, "toolbar: " + (string.IsNullOrEmpty(item.Text) ? SourceName(item.IconImageSource) : item.Text) + (item.IsEnabled ? string.Empty : " (disabled)"));

            foreach (var dialog in _Dialogs)
            {
                if (dialog is AlertArguments alert)
                {
                    _Text.AppendLine("!! alert: " + Join(alert.Title, alert.Message));
                    if (alert.Accept != null)
                        Add(Tuple.Create(alert, true), "alert button: " + alert.Accept);
                    if (alert.Cancel != null)
                        Add(Tuple.Create(alert, false), "alert button: " + alert.Cancel);
                }
                else if (dialog is ActionSheetArguments sheet)
                {
                    _Text.AppendLine("!! choose: " + sheet.Title);
                    foreach (var button in new[] { sheet.Destruction }.Concat(sheet.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { sheet.Cancel }).Where(b => b != null))
                        Add(Tuple.Create(sheet, button), "choice: " + button);
                }
            }
            return _Text.ToString();
        }

        public static string Name(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title + " (" + page.GetType().Name + ")";

        /// <summary>The page on top: the last modal page, else the main page, through its shell, navigation or tabs.</summary>
        static Page CurrentPage()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                return null;
            var modal = main.Navigation.ModalStack.LastOrDefault();
            return Visible(modal ?? main);
        }

        static Page Visible(Page page)
        {
            switch (page)
            {
                case Shell shell:
                    return shell.CurrentPage == null ? shell : Visible(shell.CurrentPage);
                case NavigationPage navigation:
                    return navigation.CurrentPage == null ? navigation : Visible(navigation.CurrentPage);
                case TabbedPage tabs:
                    return tabs.CurrentPage == null ? tabs : Visible(tabs.CurrentPage);
                case FlyoutPage flyout:
                    return flyout.Detail == null ? flyout : Visible(flyout.Detail);
                default:
                    return page;
            }
        }

        void Add(object target, string text)
        {
            _Targets.Add(target);
            _Text.AppendLine("[" + _Targets.Count + "] " + text);
        }

        /// <summary>
        /// Every visible element is listed, including those scrolled out of view or covered by
        /// others, and a list gives a row for each of its items, where a device draws only what
        /// fits on the screen.
        /// </summary>
        void Show(Element element, bool isPage = false)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            if (!isPage && element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                Add(view, "tap: " + Describe(view));
                return;
            }

            // Only the controls named below get a line of their own. Any other control, such as a
            // slider, stepper or date picker, is shown only through its logical children, so it
            // gets no number, where a device would draw it and let it be touched.
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText?.ToString() ?? label.Text;
                    if (!string.IsNullOrWhiteSpace(text))
                        Add(label, "label: " + text);
                    return;
                case Entry entry:
                    Add(entry, "entry: " + (string.IsNullOrEmpty(entry.Text) ? "(" + entry.Placeholder + ")" : entry.IsPassword ? new string('*', entry.Text.Length) : entry.Text) + Disabled(entry));
                    return;
                case Editor editor:
                    Add(editor, "editor: " + (string.IsNullOrEmpty(editor.Text) ? "(" + editor.Placeholder + ")" : editor.Text) + Disabled(editor));
                    return;
                case SearchBar search:
                    Add(search, "search: " + (string.IsNullOrEmpty(search.Text) ? "(" + search.Placeholder + ")" : search.Text));
                    return;
                case Button button:
                    Add(button, "button: " + (string.IsNullOrEmpty(button.Text) ? SourceName(button.ImageSource) : button.Text) + Disabled(button));
                    return;
                case ImageButton imageButton:
                    Add(imageButton, "button: " + SourceName(imageButton.Source) + Disabled(imageButton));
                    return;
                case Switch toggle:
                    Add(toggle, "switch: " + (toggle.IsToggled ? "on" : "off") + Disabled(toggle));
                    return;
                case CheckBox check:
                    Add(check, "check box: " + (check.IsChecked ? "checked" : "not checked") + Disabled(check));
                    return;
                case Picker picker:
                    Add(picker, "picker: " + (picker.SelectedItem != null ? picker.ItemDisplayBinding == null ? picker.SelectedItem.ToString() : picker.Items[picker.SelectedIndex] : "(" + picker.Title + ")")
                        + " of " + string.Join(", ", picker.Items) + Disabled(picker));
                    return;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                        _Text.AppendLine("    (busy)");
                    return;
                case Image image:
                    if (image.Source != null)
                        _Text.AppendLine("    (" + SourceName(image.Source) + ")");
                    return;
                case ListView list:
                    ShowRows(list);
                    return;
                case CollectionView collection:
                    ShowRows(collection);
                    return;
            }

            foreach (var child in ((IElementController)element).LogicalChildren)
                Show(child);
        }

        /// <summary>The native views of a page's own renderer: their texts, busy indicators and web views.</summary>
        void ShowNative(Android.Views.View view)
        {
            if (view == null || view.Visibility != Android.Views.ViewStates.Visible)
                return;
            switch (view)
            {
                case Android.Webkit.WebView _:
                    _Text.AppendLine("    (web page)");
                    return;
                case Android.Widget.TextView text:
                    if (!string.IsNullOrWhiteSpace(text.Text))
                        _Text.AppendLine("    " + text.Text);
                    return;
                case Android.Widget.ProgressBar _:
                    _Text.AppendLine("    (busy)");
                    return;
                case Android.Views.ViewGroup group:
                    for (var i = 0; i < group.ChildCount; i++)
                        ShowNative(group.GetChildAt(i));
                    return;
            }
        }

        void ShowRows(ListView list)
        {
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (var group = 0; group < items.Count; group++)
                {
                    var rows = items.GetGroup(group);
                    _Text.AppendLine("  -- " + (rows.HeaderContent != null ? Describe(rows.HeaderContent) : rows.Name));
                    for (var row = 0; row < rows.Count; row++)
                        Add(new ListRow(list, group, row, rows[row]), "row: " + Describe(rows[row]));
                }
            }
            else
            {
                for (var row = 0; row < items.Count; row++)
                    Add(new ListRow(list, -1, row, items[row]), "row: " + Describe(items[row]));
            }
        }

        void ShowRows(CollectionView collection)
        {
            if (collection.ItemsSource == null)
                return;
            if (collection.IsGrouped)
            {
                foreach (var group in collection.ItemsSource)
                {
                    _Text.AppendLine("  -- " + DescribeItem(collection, collection.GroupHeaderTemplate, group));
                    foreach (var item in (IEnumerable)group)
                        Add(new CollectionRow(collection, item), "row: " + DescribeItem(collection, collection.ItemTemplate, item));
                }
            }
            else
            {
                foreach (var item in collection.ItemsSource)
                    Add(new CollectionRow(collection, item), "row: " + DescribeItem(collection, collection.ItemTemplate, item));
            }
        }

        /// <summary>A row of a collection view as its template shows the item.</summary>
        static string DescribeItem(CollectionView collection, DataTemplate template, object item)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, collection);
            if (template?.CreateContent() is View view)
            {
                view.BindingContext = item;
                var text = Describe(view);
                if (text.Length > 0)
                    return text;
            }
            return item?.ToString() ?? string.Empty;
        }

        /// <summary>The texts an element shows (labels, buttons, entries, cells), else the images it shows.</summary>
        static string Describe(object element)
        {
            var texts = new List<string>();
            var images = new List<string>();
            Collect(element, texts, images);
            return string.Join(" | ", texts.Count > 0 ? texts : images);
        }

        static void Collect(object element, List<string> texts, List<string> images)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case TextCell cell:
                    AddText(texts, cell.Text);
                    AddText(texts, cell.Detail);
                    return;
                case ViewCell cell:
                    Collect(cell.View, texts, images);
                    return;
                case Label label:
                    AddText(texts, label.FormattedText?.ToString() ?? label.Text);
                    return;
                case Button button:
                    AddText(texts, button.Text);
                    return;
                case Entry entry:
                    AddText(texts, entry.Text);
                    return;
                case Switch toggle:
                    texts.Add(toggle.IsToggled ? "on" : "off");
                    return;
                case Image image:
                    AddText(images, SourceName(image.Source));
                    return;
            }
            if (element is Element parent)
            {
                foreach (var child in ((IElementController)parent).LogicalChildren)
                    Collect(child, texts, images);
            }
        }

        static void AddText(List<string> texts, string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
                texts.Add(text.Trim());
        }

        static string SourceName(ImageSource source)
        {
            switch (source)
            {
                case FileImageSource file:
                    return "image " + file.File;
                case UriImageSource uri:
                    return "image " + uri.Uri;
                case null:
                    return string.Empty;
                default:
                    return "image";
            }
        }

        static string Disabled(VisualElement element) => element.IsEnabled ? string.Empty : " (disabled)";

        static string Join(string title, string message) =>
            string.IsNullOrEmpty(title) ? message : string.IsNullOrEmpty(message) ? title : title + ": " + message;

        #endregion

        #region Touching

        object Target(int number) => number >= 1 && number <= _Targets.Count ? _Targets[number - 1] : null;

        /// <summary>
        /// A tap goes straight to the control's Forms-side handler (clicked, tapped, toggled,
        /// selected). It raises no native touch events, and it has no position or
        /// press-and-release, so a long press, swipe or pan can't be made here the way a finger
        /// makes them.
        /// </summary>
        public string Tap(int number)
        {
            switch (Target(number))
            {
                case null:
                    return "no element " + number;
                case Tuple<AlertArguments, bool> alert:
                    _Dialogs.Remove(alert.Item1);
                    alert.Item1.SetResult(alert.Item2);
                    return null;
                case Tuple<ActionSheetArguments, string> sheet:
                    _Dialogs.Remove(sheet.Item1);
                    sheet.Item1.SetResult(sheet.Item2);
                    return null;
                case object _ when _Dialogs.Count > 0:
                    return "an alert is open: answer it first";
                case ShellSection section:
                    ((Shell)Application.Current.MainPage).CurrentItem.CurrentItem = section;
                    return null;
                case ToolbarItem item:
                    if (!item.IsEnabled)
                        return "the toolbar item is disabled";
                    ((IMenuItemController)item).Activate();
                    return null;
                case VisualElement element when !element.IsEnabled:
                    return "element " + number + " is disabled";
                case Button button:
                    ((IButtonController)button).SendClicked();
                    return null;
                case ImageButton imageButton:
                    ((IButtonController)imageButton).SendClicked();
                    return null;
                case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                    foreach (var recognizer in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                        recognizer.SendTapped(view);
                    return null;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return null;
                case CheckBox check:
                    check.IsChecked = !check.IsChecked;
                    return null;
                case Entry _:
                case Editor _:
                case SearchBar _:
                    return "use type " + number + " TEXT to type into it";
                case Picker _:
                    return "use pick " + number + " CHOICE to choose";
                case ListRow row:
                    if (row.Group < 0)
                        row.List.NotifyRowTapped(row.Row, row.Cell);
                    else
                        row.List.NotifyRowTapped(row.Group, row.Row, row.Cell);
                    return null;
                case CollectionRow row:
                    if (row.Collection.SelectionMode == SelectionMode.None)
                        return "the rows of this list cannot be chosen";
                    if (row.Collection.SelectionMode == SelectionMode.Multiple)
                        row.Collection.SelectedItems.Add(row.Item);
                    else
                        row.Collection.SelectedItem = row.Item;
                    return null;
                default:
                    return "element " + number + " does nothing when tapped";
            }
        }

        public string Type(int number, string text)
        {
            if (_Dialogs.Count > 0)
                return "an alert is open: answer it first";
            switch (Target(number))
            {
                case InputView input when !input.IsEnabled || input.IsReadOnly:
                    return "element " + number + " cannot be typed into";
                case InputView input:
                    // The whole text replaces the old text in one change, so TextChanged is raised
                    // once for the command rather than once per key, and Completed is never sent,
                    // since no enter key is pressed here.
                    input.Text = text;
                    return null;
                default:
                    return "element " + number + " is no text field";
            }
        }

        public string Toggle(int number)
        {
            var target = Target(number);
            return target is Switch || target is CheckBox ? Tap(number) : "element " + number + " is no switch";
        }

        public string Pick(int number, string choice)
        {
            if (_Dialogs.Count > 0)
                return "an alert is open: answer it first";
            if (!(Target(number) is Picker picker))
                return "element " + number + " is no picker";
            if (!picker.IsEnabled)
                return "element " + number + " is disabled";
            var index = picker.Items.IndexOf(choice);
            if (index < 0)
                index = picker.Items.ToList().FindIndex(i => string.Equals(i, choice, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                return "no choice " + choice + " (choices: " + string.Join(", ", picker.Items) + ")";
            // The choice is made at once by index, and no picker dialog opens first as it would on
            // a device.
            picker.SelectedIndex = index;
            return null;
        }

        /// <summary>
        /// The back key: it closes an open alert, else goes to the page on top (which may handle it), else closes the
        /// top modal page. False when nothing is left to go back to: the activity is finished.
        /// </summary>
        public bool Back()
        {
            if (_Dialogs.Count > 0)
            {
                var dialog = _Dialogs[_Dialogs.Count - 1];
                _Dialogs.Remove(dialog);
                if (dialog is AlertArguments alert)
                    alert.SetResult(false);
                else
                    ((ActionSheetArguments)dialog).SetResult(((ActionSheetArguments)dialog).Cancel);
                return true;
            }

            var main = Application.Current?.MainPage;
            if (main == null)
                return false;
            var modal = main.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    main.Navigation.PopModalAsync();
                return true;
            }
            return main.SendBackButtonPressed();
        }

        #endregion

        sealed class ListRow
        {
            public ListRow(ListView list, int group, int row, Cell cell)
            {
                List = list;
                Group = group;
                Row = row;
                Cell = cell;
            }

            public ListView List { get; }
            public int Group { get; }
            public int Row { get; }
            public Cell Cell { get; }
        }

        sealed class CollectionRow
        {
            public CollectionRow(CollectionView collection, object item)
            {
                Collection = collection;
                Item = item;
            }

            public CollectionView Collection { get; }
            public object Item { get; }
        }
    }
}
