/*
 * Drives assisted editing of a value split into one or more lines, each a text handled by its own
 * BaseSelector that divides it into selectable parts. At construction, an ITypeConverter that also
 * implements ICustomizedFormat turns the initial value into one text per selector: a single String
 * when there is one selector and a String[] otherwise. ParseTexts turns the edited texts back into
 * a value. Only the active line's selector holds a selection; ChangeLine moves it and subscribes
 * to that selector's SelectionChanging and SelectionChanged events, so in LoopMode passing a
 * line's first or last part moves to the neighbouring line, wrapping around, while with LoopMode
 * off passing the ends of the first or last line is cancelled. GetSelectorsInformation decides
 * which lines can be reached: a line is reachable only when every earlier line is reachable and
 * has its last part filled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    internal sealed class SelectorManager : ISelector
    {
        #region Private datas

        /// <summary>
        /// True when there is more than one selector; it decides whether BuildTexts and ParseTexts
        /// work with a String or a String[].
        /// </summary>
        private readonly bool _IsMultiline;

        #endregion Private datas

        #region Private properties

        private ITypeConverter TypeConverter { get; set; }
        private CultureInfo Culture { get; set; }
        private object InitialValue { get; set; }
        private string CustomFormat { get; set; }
        private BaseSelector[] Selectors { get; set; }
        /// <summary>
        /// Index of the line whose selector holds the selection, or -1 when none; readers go
        /// through SafeGetSelector and SafeGetText, which return null for -1 or any other
        /// out-of-range index.
        /// </summary>
        private int ActiveLine { get; set; }
        /// <summary>
        /// One text per selector, in the same order and of the same length as Selectors; edits
        /// replace entries through SafeSetText.
        /// </summary>
        private String[] Texts { get; set; }

        #endregion Private properties

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">createSelectorsFunc, typeConverter or culture is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">typeConverter does not implement ICustomizedFormat with a non null/empty CustomFormat, or is not supported or wrongly set for the selectors used.</exception>
        internal SelectorManager(Func<string, CultureInfo, BaseSelector[]> createSelectorsFunc, ITypeConverter typeConverter, CultureInfo culture, object initialValue)
        {
            if (createSelectorsFunc == null)
                throw new ArgumentNullException("createSelectorsFunc");
            if (typeConverter == null)
                throw new ArgumentNullException("typeConverter");
            if (culture == null)
                throw new ArgumentNullException("culture");
            // The converter must also be an ICustomizedFormat with a non-empty CustomFormat,
            // because that format string is what the selector factory receives.
            ICustomizedFormat icf = typeConverter as ICustomizedFormat;
            if (!(typeConverter is ICustomizedFormat))
                throw new ArgumentOutOfRangeException("typeConverter"); //Should be a customized format.
            string format = icf.CustomFormat;
            if (String.IsNullOrEmpty(format))
                throw new ArgumentOutOfRangeException("typeConverter"); //Requires a valid format.
            this.LoopMode = true;
            TypeConverter = typeConverter;
            // CultureInfo.ReadOnly gives a read-only culture, so format settings can't be modified
            // through the selectors that receive it.
            Culture = CultureInfo.ReadOnly(culture);
            CustomFormat = format;
            InitialValue = initialValue;
            // No line is active until SelectFirst, SelectLast or SelectAt runs.
            ActiveLine = -1;
            try
            {
                // Null entries from the factory are dropped, so positions in Selectors shift when
                // the factory returned nulls. ArgumentException and InvalidOperationException from
                // the factory pass through unchanged; any other failure is reported as
                // ArgumentOutOfRangeException on typeConverter.
                Selectors = createSelectorsFunc(CustomFormat, Culture)
                            .Where(s => s != null)
                            .ToArray();
            }
            catch (ArgumentException) { throw; }
            catch (InvalidOperationException) { throw; }
            catch (Exception) { throw new ArgumentOutOfRangeException("typeConverter"); }
            // An empty selector set, including one where every entry was null, throws
            // InvalidOperationException.
            if ((Selectors == null) || (Selectors.Length == 0))
                throw new InvalidOperationException();
            _IsMultiline = (Selectors.Length > 1);
            // The converter must return exactly one text per selector, otherwise construction
            // throws InvalidOperationException.
            String[] texts = BuildTexts(typeConverter, culture, initialValue, _IsMultiline);
            if ((texts == null) || (texts.Length != Selectors.Length))
                throw new InvalidOperationException();
            // Each selector normalises its initial text through CheckInitialValue; a null answer
            // means the text was rejected, and construction is aborted.
            for (Int32 i = 0; i < texts.Length; i++)
            {
                String text = texts[i];
                String t = Selectors[i].CheckInitialValue(text);
                texts[i] = t ?? throw new InvalidOperationException();
            }
            Texts = texts;
            if (Texts.Length != Selectors.Length)
                throw new InvalidOperationException();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        internal SelectorManager(Func<string, CultureInfo, BaseSelector> createSelectorFunc, ITypeConverter typeConverter, CultureInfo culture, object initialValue) : this(createSelectorFunc == null ? (Func<string, CultureInfo, BaseSelector[]>)null : (f, c) => new[] { createSelectorFunc(f, c) }, typeConverter, culture, initialValue)
        {
        }

        #endregion Constructor

        /// <summary>
        /// Rebuilds every text from InitialValue and raises TextChanged once. It then reapplies the
        /// part index that was selected on the active line, so the selection stays on the same part
        /// of the new text; the active line and the event subscriptions are kept.
        /// </summary>
        public void ResetToInitialValue()
        {
            this.Texts = BuildTexts(this.TypeConverter, this.Culture, this.InitialValue, _IsMultiline);
            OnTextChanged();

            BaseSelector activeSelector = SafeGetSelector(ActiveLine);
            String activeText = SafeGetText(ActiveLine);
            if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
            {
                Selection selection = activeSelector.ActiveSelection;
                if (!selection.IsEmpty)
                    activeSelector.SelectPart(activeText, selection.Part);
            }
        }

        /// <summary>
        /// Any failure while parsing arrives here as an ArgumentException, because ParseTexts wraps
        /// every other exception into ArgumentOutOfRangeException. An unparsable edit therefore
        /// yields the value the manager was built with instead of throwing.
        /// </summary>
        public object GetEditedData()
        {
            try
            {
                return ParseTexts(this.TypeConverter, this.Culture, this.Texts, _IsMultiline);
            }
            catch (ArgumentException) { }
            return this.InitialValue;
        }

        /// <summary>
        /// Equal to the number of non-null selectors and to Texts.Length.
        /// </summary>
        public Int32 LinesCount
        {
            get { return Selectors.Length; }
        }

        /// <summary>
        /// Throws for an out-of-range index or a line with empty text. The text passes through the
        /// selector's Hide before being split, so the parts describe the hidden form of the text
        /// rather than the stored one.
        /// </summary>
        public TextParts GetTextPartsAt(Int32 lineIndex)
        {
            BaseSelector selector = SafeGetSelector(lineIndex);
            String text = SafeGetText(lineIndex);
            if ((selector == null) || (String.IsNullOrEmpty(text)))
                throw new ArgumentOutOfRangeException("lineIndex");
            text = selector.Hide(text);
            return selector.GetTextParts(text);
        }

        /// <summary>
        /// When true, moving past a line's last part continues on the next line, and the last and
        /// first lines wrap into each other; the constructor sets it to true.
        /// </summary>
        public Boolean LoopMode { get; set; }

        public event EventHandler SelectionChanged;

        private void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler TextChanged;

        private void OnTextChanged()
        {
            TextChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The active line's selector selection, or Selection.Empty when no line is active.
        /// </summary>
        public Selection ActiveSelection
        {
            get
            {
                BaseSelector selector = SafeGetSelector(ActiveLine);
                if (selector != null)
                    return selector.ActiveSelection;
                return Selection.Empty;
            }
        }

        /// <summary>
        /// Detaches from and unselects the active selector, then leaves no line active and raises
        /// SelectionChanged.
        /// </summary>
        public void UnselectAll()
        {
            RemoveCurrentSelection();
            this.ActiveLine = -1;
            OnSelectionChanged();
        }

        public void SelectFirst()
        {
            ChangeLine(0);
            BaseSelector activeSelector = SafeGetSelector(ActiveLine);
            String activeText = SafeGetText(ActiveLine);
            if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
                activeSelector.SelectPart(activeText, 0);
        }

        public void SelectLast()
        {
            var selectorsInfo = GetSelectorsInformation();
            // Moves to the last line that GetSelectorsInformation marks reachable and selects its
            // last currently selectable part; nothing happens when no line is reachable.
            SelectorInformation lastSelectable = selectorsInfo.LastOrDefault((item) => item.IsCurrentlySelectable);
            if (lastSelectable != null)
            {
                ChangeLine(lastSelectable.Part);
                BaseSelector activeSelector = SafeGetSelector(ActiveLine);
                String activeText = SafeGetText(ActiveLine);
                if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
                    activeSelector.SelectPart(activeText, lastSelectable.SelectorPartsInformation.Where(p => p.IsCurrentlySelectable).Last().Part);
            }
        }

        /// <summary>
        /// Steps one part back on the active line only; crossing into the previous line happens in
        /// the selection handlers when the selector reports passing its first part.
        /// </summary>
        public void SelectPrevious()
        {
            BaseSelector activeSelector = SafeGetSelector(ActiveLine);
            String activeText = SafeGetText(ActiveLine);
            if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
            {
                Selection selection = activeSelector.ActiveSelection;
                if (!selection.IsEmpty)
                    activeSelector.SelectPart(activeText, selection.Part - 1);
            }
        }

        /// <summary>
        /// Mirror of SelectPrevious, one part forward.
        /// </summary>
        public void SelectNext()
        {
            BaseSelector activeSelector = SafeGetSelector(ActiveLine);
            String activeText = SafeGetText(ActiveLine);
            if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
            {
                Selection selection = activeSelector.ActiveSelection;
                if (!selection.IsEmpty)
                    activeSelector.SelectPart(activeText, selection.Part + 1);
            }
        }

        /// <summary>
        /// Moves the selection to the part under a caret position, snapping to the nearest
        /// selectable part when the position falls between or beyond parts.
        /// </summary>
        public void SelectAt(Int32 lineIndex, Int32 characterIndex)
        {
            if ((lineIndex < 0) || (lineIndex >= LinesCount))
                throw new ArgumentOutOfRangeException("lineIndex");
            if (characterIndex < 0)
                throw new ArgumentOutOfRangeException("characterIndex");
            var selectorsInfo = GetSelectorsInformation();
            Int32? foundSelectorPartInfoIndex = null;
            // A line index past the last reachable line is pulled back to that line's last
            // selectable part, whatever the character index.
            var lastSelectable = selectorsInfo.LastOrDefault((item) => item.IsCurrentlySelectable);
            if ((lastSelectable != null) && (lastSelectable.Part < lineIndex))
            {
                lineIndex = lastSelectable.Part;
                foundSelectorPartInfoIndex = lastSelectable.SelectorPartsInformation.Where(p => p.IsCurrentlySelectable).Last().Part;
            }
            else
            {
                SelectorInformation selectorInfo = selectorsInfo.SingleOrDefault(item => item.Part == lineIndex);
                IList<PartInformation> partsInfo = selectorInfo?.SelectorPartsInformation?.Where(p => p.IsCurrentlySelectable).ToList();
                if (partsInfo != null)
                {
                    // A part covers Start through Start + Length - 1 inclusive; for example, Start
                    // 3 with Length 2 covers characters 3 and 4.
                    PartInformation foundPartInfo = partsInfo.SingleOrDefault(p => p.Start <= characterIndex && characterIndex <= (p.Start + (p.Length - 1)));
                    if (foundPartInfo != null)
                    {
                        foundSelectorPartInfoIndex = foundPartInfo.Part;
                    }
                    else
                    {
                        // The nearest part wins: prevPart is the last part ending at or before the
                        // index, nextPart is the first part starting after it, and ties go to
                        // prevPart. Example: with parts covering 0–1 and 3–4, index 2 gives
                        // distances 1 and 1, so the first part is chosen; index 10 has no
                        // nextPart, so the last part is chosen.
                        var prevPart = partsInfo.TakeWhile(p => p.Start + (p.Length - 1) <= characterIndex).LastOrDefault();
                        var nextPart = partsInfo.SkipWhile(p => p.Start <= characterIndex).FirstOrDefault();
                        if ((prevPart != null) || (nextPart != null))
                        {
                            Int32 prevPos = prevPart == null ? Int32.MaxValue : Math.Abs(characterIndex - (prevPart.Start + prevPart.Length - 1));
                            Int32 nextPos = nextPart == null ? Int32.MaxValue : Math.Abs(characterIndex - nextPart.Start);
                            foundSelectorPartInfoIndex = prevPos > nextPos ? nextPart?.Part : prevPart?.Part;
                        }
                    }
                }
            }
            // When no part was found, the active line and the selection stay unchanged.
            if (foundSelectorPartInfoIndex.HasValue)
            {
                ChangeLine(lineIndex);
                BaseSelector activeSelector = SafeGetSelector(ActiveLine);
                String activeText = SafeGetText(ActiveLine);
                if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
                    activeSelector.SelectPart(activeText, foundSelectorPartInfoIndex.Value);
            }
        }

        /// <summary>
        /// Cycles the selected part through its valid strings by delta steps, wrapping at both
        /// ends, and returns whether the text changed. Example: with 10 valid strings and the
        /// current one at index 8, delta 3 gives 11, which wraps to 1. If the current text isn't in
        /// the list (IndexOf &lt; 0), nothing changes.
        /// </summary>
        public Boolean Increment(Int32 delta)
        {
            Boolean changed = false;
            BaseSelector activeSelector = SafeGetSelector(ActiveLine);
            String activeText = SafeGetText(ActiveLine);
            if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
            {
                Selection selection = activeSelector.ActiveSelection;
                if (!selection.IsEmpty)
                {
                    TextParts textParts = activeSelector.GetTextParts(activeText);
                    Int32 index = selection.IndexOf(textParts.Selected);
                    if (index >= 0)
                    {
                        index += delta;
                        //Circular.
                        index = ComputeCircularIndex(index, 0, selection.ValidStringsCount - 1);
                        String value = selection.GetValidStringAt(index);
                        activeText = activeSelector.ChangeSelectedText(activeText, value, out changed);
                        if (changed)
                            SafeSetText(ActiveLine, activeText);
                    }
                }
            }
            return changed;
        }

        /// <summary>
        /// The active selector decides whether newInput is accepted; the stored text and
        /// TextChanged follow only when it reports a change.
        /// </summary>
        public Boolean ChangeSelectedText(String newInput)
        {
            Boolean changed = false;
            BaseSelector activeSelector = SafeGetSelector(ActiveLine);
            String activeText = SafeGetText(ActiveLine);
            if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
            {
                activeText = activeSelector.ChangeSelectedText(activeText, newInput, out changed);
                if (changed)
                    SafeSetText(ActiveLine, activeText);
            }
            return changed;
        }

        /// <summary>
        /// Runs only when every selector supports clearing. The start of the active selection is
        /// saved before the lines are cleared, so that SelectAt can put the selection back on the
        /// part at, or nearest to, that position in the cleared text.
        /// </summary>
        public void ClearEditedValue()
        {
            if (this.CanClearEditedValue)
            {
                // -1 means there is no caret position to restore.
                Int32 activeTextCaretIndex = -1;
                for (Int32 i = 0; i < LinesCount; i++)
                {
                    BaseSelector selector = SafeGetSelector(i);
                    String text = SafeGetText(i);
                    if ((selector != null) && (!String.IsNullOrEmpty(text)))
                    {
                        //Save the start caret index to set it back in best position after clearing.
                        if (i == this.ActiveLine)
                        {
                            Selection selection = selector.ActiveSelection;
                            if (!selection.IsEmpty)
                                activeTextCaretIndex = selection.Start;
                        }
                        text = selector.ClearAll(text);
                        SafeSetText(i, text);
                    }
                }
                if (activeTextCaretIndex >= 0)
                    this.SelectAt(ActiveLine, activeTextCaretIndex);
            }
        }

        /// <summary>
        /// Allowed only when every selector, not just the active one, supports deletion.
        /// </summary>
        public Boolean DeleteSelectedText()
        {
            Boolean changed = false;
            if (this.CanDeleteSelectedText)
            {
                BaseSelector activeSelector = SafeGetSelector(ActiveLine);
                String activeText = SafeGetText(ActiveLine);
                if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
                {
                    activeText = activeSelector.DeleteSelectedText(activeText, out changed);
                    if (changed)
                        SafeSetText(ActiveLine, activeText);
                }
            }
            return changed;
        }

        /// <summary>
        /// Gated like DeleteSelectedText, but on SupportsInsert; the active selector merges the
        /// input into its selected part.
        /// </summary>
        public Boolean InsertText(String input)
        {
            Boolean changed = false;
            if (this.CanInsert)
            {
                BaseSelector activeSelector = SafeGetSelector(ActiveLine);
                String activeText = SafeGetText(ActiveLine);
                if ((activeSelector != null) && (!String.IsNullOrEmpty(activeText)))
                {
                    activeText = activeSelector.InsertText(activeText, input, out changed);
                    if (changed)
                        SafeSetText(ActiveLine, activeText);
                }
            }
            return changed;
        }

        /// <summary>
        /// These three flags need the capability on every line, so one selector without it disables
        /// the operation everywhere.
        /// </summary>
        public Boolean CanClearEditedValue
        {
            get { return Selectors.All((s) => s.SupportsClear); }
        }

        public Boolean CanDeleteSelectedText
        {
            get { return Selectors.All((s) => s.SupportsDelete); }
        }

        public Boolean CanInsert
        {
            get { return Selectors.All((s) => s.SupportsInsert); }
        }

        #region Private handlers

        private void ActiveSelectorSelectionChanging(Object sender, SelectionChangingEventArgs e)
        {
            if (ActiveLine == 0 && e.PassingFirst)
                e.Cancel = !LoopMode;
            else if (ActiveLine == LinesCount - 1 && e.Passinglast)
                e.Cancel = !LoopMode;
        }

        /// <summary>
        /// In LoopMode, passing a line's first or last part moves to the previous or next line.
        /// ChangeLine wraps -1 and LinesCount around and raises SelectionChanged itself, so it
        /// isn't raised twice. With LoopMode off the line never changes here.
        /// </summary>
        private void ActiveSelectorSelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            if (LoopMode)
            {
                if (e.FirstPassed)
                    ChangeLine(ActiveLine - 1);
                else if (e.LastPassed)
                    ChangeLine(ActiveLine + 1);
                else
                    OnSelectionChanged();
            }
            else
                OnSelectionChanged();
        }

        #endregion Private handlers

        #region Private methods

        /// <summary>
        /// Detaches from the old selector before ActiveLine changes, because RemoveCurrentSelection
        /// finds that selector through ActiveLine.
        /// </summary>
        private void ChangeLine(Int32 value)
        {
            if (value != ActiveLine)
            {
                RemoveCurrentSelection();
                Boolean goingNext = (value >= ActiveLine);
                // With LoopMode off, an out-of-range value is kept as is; it finds no selector, so
                // no line is left active.
                if (value == -1)
                {
                    if (LoopMode) value = LinesCount - 1;
                }
                else if (value == LinesCount)
                {
                    if (LoopMode) value = 0;
                }
                BaseSelector selector = SafeGetSelector(value);
                if (selector != null)
                {
                    if (goingNext)
                    {
                        selector.SelectPart(SafeGetText(value), 0);
                    }
                    else
                    {
                        var text = SafeGetText(value);
                        var lastSelectableSelectedPart = selector.GetPartsInformation(text).Where(p => p.IsCurrentlySelectable).Last();
                        selector.SelectPart(text, lastSelectableSelectedPart.Part);
                    }
                    // Handlers are attached after the initial SelectPart, so that call's own
                    // selection events don't reach this manager's handlers.
                    selector.SelectionChanged += ActiveSelectorSelectionChanged;
                    selector.SelectionChanging += ActiveSelectorSelectionChanging;
                }
                this.ActiveLine = value;
                // Raised after ActiveLine is updated, so listeners reading ActiveSelection see the
                // new line.
                OnSelectionChanged();
            }
        }

        /// <summary>
        /// Detaches the handlers and clears the active selector's selection; changing ActiveLine is
        /// left to the caller.
        /// </summary>
        private void RemoveCurrentSelection()
        {
            BaseSelector selector = SafeGetSelector(ActiveLine);
            if (selector != null)
            {
                selector.SelectionChanged -= ActiveSelectorSelectionChanged;
                selector.SelectionChanging -= ActiveSelectorSelectionChanging;
                selector.Unselect();
            }
        }

        /// <summary>
        /// Bounds-checked lookup: any index outside the array, including -1 for no active line,
        /// yields null instead of throwing, which is why callers test for null.
        /// </summary>
        private BaseSelector SafeGetSelector(Int32 part)
        {
            if ((Selectors != null) && (part < Selectors.Length) && (part >= 0))
                return Selectors[part];
            return null;
        }

        private String SafeGetText(Int32 part)
        {
            if ((Texts != null) && (part < Texts.Length) && (part >= 0))
                return Texts[part];
            return null;
        }

        /// <summary>
        /// Writes only in range and only when the text differs, so TextChanged fires once per real
        /// change.
        /// </summary>
        private void SafeSetText(Int32 part, String value)
        {
            if ((Texts != null) && (part < Texts.Length) && (part >= 0) && (Texts[part] != value))
            {
                Texts[part] = value;
                OnTextChanged();
            }
        }

        /// <summary>
        /// Builds, for each line, its parts information and whether the line can be reached now.
        /// </summary>
        private IList<SelectorInformation> GetSelectorsInformation()
        {
            var selectorsPartsInformation = Enumerable.Range(0, LinesCount)
                                            .Select((part) =>
                                            {
                                                IList<PartInformation> information = null;
                                                BaseSelector selector = SafeGetSelector(part);
                                                String text = SafeGetText(part);
                                                if (selector != null && !String.IsNullOrEmpty(text))
                                                {
                                                    information = selector.GetPartsInformation(text);
                                                }
                                                return information;
                                            }).ToList();

            Boolean previousIsCurrentlySelectable = true;
            List<SelectorInformation> selectorsInformation = new List<SelectorInformation>(LinesCount);
            for (Int32 part = 0; part < LinesCount; part++)
            {
                IList<PartInformation> parts = selectorsPartsInformation[part];
                //First one is currently selectable.
                Boolean isCurrentlySelectable = (parts != null && part == 0);
                Boolean isLastPart = (part == LinesCount - 1);
                if (part > 0)
                    isCurrentlySelectable = parts != null && selectorsInformation[selectorsInformation.Count - 1].IsCurrentlySelectable && previousIsCurrentlySelectable; ;
                selectorsInformation.Add(new SelectorInformation(part, isLastPart, isCurrentlySelectable, parts));
                // A line with no parts information, or no part flagged IsLastPart, counts as not
                // filled; SingleOrDefault expects at most one such part.
                previousIsCurrentlySelectable = parts?.SingleOrDefault(p => p.IsLastPart)?.IsFilled ?? false;
            }
            return selectorsInformation.AsReadOnly();
        }

        /// <summary>
        /// Asks the converter for a String for a single line and for a String[] for several lines.
        /// A null or empty result, or any non-argument failure, is reported as
        /// ArgumentOutOfRangeException on typeConverter.
        /// </summary>
        private static String[] BuildTexts(ITypeConverter typeConverter, CultureInfo culture, object value, Boolean multipart)
        {
            try
            {
                BaseTypeConverter typeConverterBase = typeConverter as BaseTypeConverter;
                String[] texts = null;
                if (!multipart)
                    texts = new[] { typeConverterBase.ConvertTo(culture, value, typeof(String)) as String };
                else
                    texts = (String[])typeConverterBase.ConvertTo(culture, value, typeof(String[]));
                if ((texts == null) || (texts.Length == 0))
                    throw new ArgumentOutOfRangeException("typeConverter");
                return texts;
            }
            catch (ArgumentException) { throw; }
            catch (Exception) { throw new ArgumentOutOfRangeException("typeConverter"); }
        }

        /// <summary>
        /// Mirror of BuildTexts: a single line is parsed from texts[0] and several lines from the
        /// whole array. Failures other than ArgumentException become ArgumentOutOfRangeException,
        /// which GetEditedData catches.
        /// </summary>
        private static Object ParseTexts(ITypeConverter typeConverter, CultureInfo culture, String[] texts, Boolean multipart)
        {
            try
            {
                BaseTypeConverter typeConverterBase = typeConverter as BaseTypeConverter;
                object value = null;
                if (!multipart)
                    value = typeConverterBase.ConvertFrom(culture, texts[0]);
                else
                    value = typeConverterBase.ConvertFrom(culture, texts);
                return value;
            }
            catch (ArgumentException) { throw; }
            catch (Exception) { throw new ArgumentOutOfRangeException("typeConverter"); }
        }

        /// <summary>
        /// Wraps value into the inclusive range min..max. Example with min 0 and max 9: 11 gives
        /// (11 % 10) + 0 = 1; -1 gives ((-1 - 9) % 10) + 9 = 9; -12 gives (-21 % 10) + 9 = -1 + 9 =
        /// 8.
        /// </summary>
        private static Int32 ComputeCircularIndex(Int32 value, Int32 min, Int32 max)
        {
            if (value > max)
                value = ((value - min) % (max - min + 1)) + min;
            else if (value < min)
                value = ((value - max) % (max - min + 1)) + max;
            return value;
        }

        #endregion Private methods

        /// <summary>
        /// Snapshot of one line from GetSelectorsInformation: its index, whether it is the last
        /// line, whether it is reachable, and its parts information, which is null when the line
        /// has no selector or empty text.
        /// </summary>
        private sealed class SelectorInformation
        {
            public readonly Int32 Part;
            internal readonly Boolean IsCurrentlySelectable;
            internal readonly Boolean IsLastPart;
            public readonly IList<PartInformation> SelectorPartsInformation;

            public SelectorInformation(Int32 part, Boolean isLastPart, Boolean isCurrentlySelectable, IList<PartInformation> selectorPartsInformation)
            {
                this.Part = part;
                this.IsLastPart = isLastPart;
                this.IsCurrentlySelectable = isCurrentlySelectable;
                this.SelectorPartsInformation = selectorPartsInformation;
            }

            /// <summary>
            /// Debug text; the parts information is left out.
            /// </summary>
            public override string ToString()
            {
                var stb = new System.Text.StringBuilder();
                stb.Append("Part:");
                stb.Append(Part);
                stb.Append("; Selectable:");
                stb.Append(IsCurrentlySelectable);
                stb.Append("; IsLastPart:");
                stb.Append(IsLastPart);
                return stb.ToString();
            }
        }
    }
}
