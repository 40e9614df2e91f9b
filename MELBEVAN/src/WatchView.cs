/*
 * Draws a watch as a RelativeLayout of image parts placed around a body image, and switches or
 * cross-fades those parts between display modes. A factory picks a model subclass; its constructor
 * fills the resource table through InitWatchModelResources. Subclasses then build parts with the
 * CreateParts helpers, which place each view relative to mWatchBody and register it in per-mode
 * maps used for visibility, fades, digits and DST marks. Fades identify parts by
 * WParts.GetHashCode, so a part present in both modes is left alone while the others fade out or
 * in. Hand rotation, alternative images and a flash overlay all work on those same maps.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using Xamarin.Forms.Internals;

namespace MELBEVAN
{
    /// <summary>
    /// Base for the model-specific views: holds the per-mode part registries and the layout, fade
    /// and image-swap logic, and leaves resources, flash size, flash hands and copied hands to
    /// subclasses through abstract members.
    /// </summary>
    internal abstract class WatchView : Xamarin.Forms.RelativeLayout, BraroVex.IDordarioWorldtimeWatchView
    {
        #region メンバ変数

        /// <summary>
        /// Only written through the IsConnected setter; nothing in this class reads it.
        /// </summary>
        bool mIsConnected;
        bool mIsAutoLight;
        /// <summary>
        /// Maps each PartsId to the image source string for this model, filled by
        /// InitWatchModelResources; GetImageSource and ChangeAlternativeImage resolve images
        /// through it.
        /// </summary>
        protected Dictionary<PartsId, string> mPartsResources;
        protected WatchMode mCurrentWatchMode;
        /// <summary>
        /// The mode whose parts are shown; GetWatchDisplayMode returns it when asked for
        /// WatchMode.Default.
        /// </summary>
        protected WatchMode mCurrentWatchDisplayMode;

        protected DateTime mHomeCityDateTime;
        protected DateTime mWorldCityDateTime;
        
        /// <summary>
        /// Anchor view: AddChildrenRelativeWatchBody and the flash layer compute every position
        /// from its bounds, so it must be assigned before any part is added.
        /// </summary>
        protected DordarioImage mWatchBody;
        /// <summary>
        /// Oval white overlay created by AddChildrenRelativeWatchBodyForFlashLayer; FlashFace only
        /// changes its opacity, so that method must run first.
        /// </summary>
        protected DordarioShapeView mWatchFaceFlash;

        /// <summary>
        /// Hand images per display mode, looked up by GetHandMap for AdjustHand, CopyHandsRotation
        /// and FlashHands.
        /// </summary>
        protected Dictionary<WatchMode, Dictionary<HandType, DordarioImage>> mModeChangeHandSetMap;
        /// <summary>
        /// Parts per mode that take part in visibility switching and fades; filled by
        /// AppendModeChangeImageList.
        /// </summary>
        protected Dictionary<WatchMode, List<PartAndView>> mModeChangeListMap;
        /// <summary>
        /// Digit parts per mode, indexed by WParts.DigitPos; arrays are DigitalArraySize long and
        /// may hold null slots.
        /// </summary>
        protected Dictionary<WatchMode, PartAndView[]> mModeChangeDigitArrayMap;
        /// <summary>
        /// At most one DST mark per mode, since AppendModeChangeDigitList adds it with
        /// Dictionary.Add.
        /// </summary>
        protected Dictionary<WatchMode, PartAndView> mModeDSTMarkMap;

        /// <summary>
        /// Cache for the current fade pair: parts of the source and target modes keyed by
        /// WParts.GetHashCode; rebuilt only when the From/To pair changes.
        /// </summary>
        protected Dictionary<int, DordarioImage> mImageFrom;
        protected Dictionary<int, DordarioImage> mImageTo;
        /// <summary>
        /// Default acts as "no fade built yet", so the first fade with real modes always builds the
        /// caches.
        /// </summary>
        protected WatchMode mWatchModeFrom = WatchMode.Default;
        protected WatchMode mWatchModeTo = WatchMode.Default;

        #endregion

        #region プロパティ

        /// <summary>
        /// Body size of the model; 0 here, meant to be overridden by each subclass.
        /// </summary>
        internal virtual double BODY_WIDTH { get { return 0; } }

        internal virtual double BODY_HEIGHT { get { return 0; } }

        /// <summary>
        /// Write-only: the value is stored in mIsConnected and cannot be read back through this
        /// property.
        /// </summary>
        internal virtual bool IsConnected { set { this.mIsConnected = value; } }

        internal virtual bool IsAutoLight { set { this.mIsAutoLight = value; } }

        internal bool Is24HourClock
        {
            get; set;
        }

        /// <summary>
        /// Length of each digit array created in AppendModeChangeDigitList; with the base value 0,
        /// any digit part with DigitPos &gt;= 0 would index out of range.
        /// </summary>
        protected virtual int DigitalArraySize { get { return 0; } }

        #endregion

        #region Interface
        //------------------------------
        // Interface
        public static WatchView Create(
            WatchConstants.WatchModel aWatchModel, WatchMode aWatchMode)
        {
            // An unknown model falls back to the QXVN8 view, so the result is never null.
            switch ( aWatchModel )
            {
                case WatchConstants.WatchModel.QXVN8:
                    return new WatchViewQXVN8(aWatchMode);
                case WatchConstants.WatchModel.QXVN9:
                    return new WatchViewQXVN9(aWatchMode);
                default:
                    return new WatchViewQXVN8(aWatchMode);
            }
        }
        #endregion

        //------------------------------
        // constructor, destructor
        protected WatchView(WatchMode aWatchMode)
        {
            // Menu sub-modes and AdjustHand sub-modes are rejected; a view must start in a
            // top-level mode such as DordarioMenu, AdjustHand or a guide mode.
            if ( aWatchMode == WatchMode.DordarioMenu_GuideTop_Unconnected
                || aWatchMode == WatchMode.DordarioMenu_GuideTop_Connected
                || aWatchMode == WatchMode.DordarioMenu_TrekkingLogTop
                || aWatchMode == WatchMode.DordarioMenu_TrekkingLogTop_Measuring
                || aWatchMode == WatchMode.DordarioMenu_WorldTimeTop
                || aWatchMode == WatchMode.DordarioMenu_UtilityTop
                || aWatchMode == WatchMode.AdjustHand_Select
                || aWatchMode == WatchMode.AdjustHand_Execute_Hand1_2
                || aWatchMode == WatchMode.AdjustHand_Execute_Hand3
                )
            {
                throw new System.ArgumentException("not supported argument");
            }

            this.mPartsResources = new Dictionary<PartsId, string>();

            // Runs as a virtual call from this constructor, before mCurrentWatchMode and the four
            // mode maps are assigned, so an override can only rely on mPartsResources.
            this.InitWatchModelResources();

            this.mCurrentWatchMode = aWatchMode;

            this.mModeChangeHandSetMap = new Dictionary<WatchMode, Dictionary<HandType, DordarioImage>>();
            this.mModeChangeListMap = new Dictionary<WatchMode, List<PartAndView>>();
            this.mModeChangeDigitArrayMap = new Dictionary<WatchMode, PartAndView[]>();
            this.mModeDSTMarkMap = new Dictionary<WatchMode, PartAndView>();
        }

        //------------------------------
        // generic functions
        public virtual void Update(DateTime hometime, DateTime worldtime)
        { }

        /// <param name="aHandType">A hand type.</param>
        /// <param name="aValue">A value.</param>
        internal virtual void AdjustHand(HandType aHandType, double aValue)
        {
            // Uses the hand set of the displayed mode; if that mode has no hands registered, the
            // call does nothing.
            var map = this.GetHandMap( this.GetWatchDisplayMode() );
            if ( map != null )
            {
                this.ChangeImageAngle(map, aHandType, aValue);
            }
        }


        //// 世界時刻。
        internal virtual void AdjustWorldCity(City aCity)
        { }

        internal virtual void AdjustHomeCity(City aCity)
        { }

        internal virtual void AdjustBatteryLevel(WatchConstants.BatteryLevel aBatteryLevel)
        { }

        // 書かれていないが、None、Defaultはない、という責務を負う。
        internal virtual void Prepare4Transition(WatchMode aWatchMode)
        { }


        internal virtual void ChangeDordarioMenuMode(WatchMode aWatchMode)
        { }

        /// <summary>
        /// Called repeatedly with aProgress from 0 to 1 while leaving the current display mode for
        /// aWatchMode.
        /// </summary>
        internal virtual void FadeDordarioMenuMode(WatchMode aWatchMode, double aProgress)
        {
            // 時針（などなど）をコピーする。
            var displaymodeFrom = this.GetWatchDisplayMode();
            var displaymodeTo = this.GetWatchDisplayMode(aWatchMode);
            // Hands that exist in both modes as separate images are given the current rotation
            // first, so the incoming hands do not jump when they fade in.
            this.CopyHandsRotation(displaymodeFrom, displaymodeTo);

            this.FadeWatchMode(displaymodeFrom, displaymodeTo, aProgress);
        }

        /// <summary>
        /// Cross-fades parts registered for two modes; parts whose hash is in both sets are left
        /// untouched, the others are faded out or in.
        /// </summary>
        protected virtual void FadeWatchMode(
            WatchMode aDisplayModeFrom, WatchMode aDisplayModeTo, double aProgress)
        {
            // The From/To dictionaries are built once per mode pair; later calls with the same
            // pair only update opacities.
            if ( this.mWatchModeFrom != aDisplayModeFrom
                || this.mWatchModeTo != aDisplayModeTo
                )
            {
                this.mWatchModeFrom = aDisplayModeFrom;
                this.mImageFrom = new Dictionary<int, DordarioImage>();

                List<PartAndView> listFrom;
                // DordarioMenu is never a fade source: none of its parts are faded out, and every
                // part of the target mode is treated as new and faded in.
                if (aDisplayModeFrom != WatchMode.DordarioMenu
                    && this.mModeChangeListMap.TryGetValue(aDisplayModeFrom, out listFrom ))
                {
                    for ( int i = 0; i < listFrom.Count; ++i )
                    {
                        var partandview = listFrom[i];
                        // Dictionary.Add throws if two parts of one mode share a hash, so every
                        // part in a mode must differ in category, ResId, DigitPos or OffsetX.
                        this.mImageFrom.Add(partandview.Part.GetHashCode(), partandview.View);
                    }
                }

                this.mWatchModeTo = aDisplayModeTo;
                this.mImageTo = new Dictionary<int, DordarioImage>();

                List<PartAndView> listTo;
                if ( mModeChangeListMap.TryGetValue(aDisplayModeTo, out listTo ) )
                {
                    for ( int i = 0; i < listTo.Count; ++i )
                    {
                        var partandview = listTo[i];
                        var hash = partandview.Part.GetHashCode();
                        this.mImageTo.Add(hash, partandview.View);
                        // Only parts new to the target mode are made visible here; shared parts
                        // keep their current state.
                        if ( ! this.mImageFrom.ContainsKey(hash) )
                        {
                            partandview.View.IsVisible = true;
                        }
                    }
                }
            }

            // Stays false until a pair other than Default/Default has been built, so a fade
            // between two Default modes changes nothing.
            if ( this.mImageFrom != null && this.mImageTo != null )
            {
                // Fromのページでは消しモード
                double sourceOpacity = this.GetHandOpacity(aDisplayModeFrom);
                foreach ( var item in this.mImageFrom )
                {
                    if ( ! this.mImageTo.ContainsKey(item.Key) )
                    {
                        // Example: with GetHandOpacity returning 1 and aProgress 0.25, an outgoing
                        // part gets 0.75; at progress 1 it reaches 0 but its IsVisible is not
                        // changed here.
                        item.Value.Opacity = sourceOpacity * ( 1.0 - aProgress );
                    }
                }

                // Toのページではあらわれモード
                double targetOpacity = this.GetHandOpacity(aDisplayModeTo);
                foreach ( var item in this.mImageTo )
                {
                    if ( ! this.mImageFrom.ContainsKey(item.Key) )
                    {
                        // Example: target opacity 1 and progress 0.25 give 0.25, reaching the full
                        // target opacity at progress 1.
                        item.Value.Opacity = targetOpacity * aProgress;
                    }
                }
            }
        }

        internal virtual void FadeDordarioMenuMode4Swapping(double aProgress)
        { }

        // watch_mode: AdjustHand 以下 3 つ
        internal virtual void ChangeAdjustHandMode(WatchMode aWatchMode)
        {
        }

        internal virtual void ChangeGuideCategory(WatchMode aWatchMode)
        {
        }

        #region "Flash対応"
        /// <summary>
        /// Hand images of the displayed mode, or null when that mode has none registered.
        /// </summary>
        Dictionary<HandType, DordarioImage> HandSetMap()
        {
            return mModeChangeHandSetMap.GetValueOrDefault(this.GetWatchDisplayMode());
        }
        /// <summary>
        /// Tints each hand listed by FlashHandTypes with white at alpha aAlpha; hands created with
        /// IsFlashHands use SrcAtop filtering, so the tint follows the hand shape.
        /// </summary>
        internal void FlashHands(double aAlpha)
        {
            var map = this.HandSetMap();
            foreach ( var ht in this.FlashHandTypes() )
            {
                DordarioImage img = map.GetValueOrDefault(ht);
                if ( img != null )
                {
                    img.ColorFilter = Xamarin.Forms.Color.FromRgba(255, 255, 255, aAlpha);
                }
            }
        }

          
        /// <summary>
        /// Sets the overlay opacity directly; 0 hides it, since the overlay is created at opacity
        /// 0.
        /// </summary>
        internal void FlashFace(double aAlpha)
        {
            this.mWatchFaceFlash.Opacity = aAlpha;
        }

        protected abstract List<HandType> FlashHandTypes();

        #endregion

        protected virtual void InitWatch(WatchMode aWatchMode)
        {
        }

        protected virtual void InitWatch_forDordarioMenu()
        {
        }
        protected virtual void InitWatch_forAdjustHand()
        {
        }
        protected virtual void InitWatch_forBlutoothOn()
        {
        }

        /// <summary>
        /// WatchMode.Default means "the mode currently displayed"; any other value is returned as
        /// it is.
        /// </summary>
        protected virtual WatchMode GetWatchDisplayMode(WatchMode watchMode=WatchMode.Default)
        {
            if (watchMode == WatchMode.Default)
            {
                return mCurrentWatchDisplayMode;
            }
            return watchMode;
        }

        /// <summary>
        /// パーツのvisibility切り替え
        /// </summary>
        /// <param name="aWatchMode"></param>
        protected virtual void ChangePartsVisibleProperty(WatchMode aWatchMode)
        {
            // Keys are copied into a list before the loop, so the dictionary is not enumerated
            // while views are changed.
            var keyQList = new List<WatchMode>(this.mModeChangeListMap.Keys);
            for (int i=0; i<keyQList.Count; ++i)
            {
                WatchMode key = keyQList[i];
                List<PartAndView> list;
                if ( this.mModeChangeListMap.TryGetValue(key, out list) )
                {
                    var opacity = this.GetHandOpacity(key);
                    foreach ( var item in list )
                    {
                        // Only the parts of aWatchMode stay visible; every other registered mode
                        // is hidden, and a mode without entries leaves all parts hidden.
                        item.View.IsVisible = ( key == aWatchMode );
                        if ( key == aWatchMode )
                        {
                            // Resets opacity for the shown mode, which undoes any leftover fade
                            // values on those parts.
                            item.View.Opacity = opacity;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opacity that fades use as full strength for a mode; 1 here, overridable per mode.
        /// </summary>
        protected virtual double GetHandOpacity(WatchMode aWatchMode)
        {
            return 1;
        }

        /// <summary>
        /// Same visibility switch as ChangePartsVisibleProperty but keeps each part's current
        /// opacity, for example the values left by a fade.
        /// </summary>
        protected void ChangePartsVisiblePropertyWOOpacity(WatchMode aWatchMode)
        {
            var keyQList = new List<WatchMode>(this.mModeChangeListMap.Keys);
            for (int i=0; i<keyQList.Count; ++i)
            {
                WatchMode key = keyQList[i];
                List<PartAndView> list;
                if (this.mModeChangeListMap.TryGetValue(key, out list))
                {
                    {
                        foreach (PartAndView item in list)
                        {
                            item.View.IsVisible = ( key == aWatchMode );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies rotation of each hand type listed by HandTypes4Copy from one mode's image to the
        /// other's.
        /// </summary>
        private void CopyHandsRotation(WatchMode aModeFrom, WatchMode aModeTo)
        {
            // Same mode, a missing hand map, a missing hand or the same image instance in both
            // maps all leave rotations unchanged.
            if ( aModeFrom == aModeTo )
            {
                return;
            }
            var mapFrom = GetHandMap(aModeFrom);
            var mapTo = GetHandMap(aModeTo);
            if ( mapFrom == null || mapTo == null )
            {
                return;
            }
            foreach ( HandType ht in this.HandTypes4Copy() )
            {
                var handFrom = mapFrom.GetValueOrDefault(ht);
                var handTo = mapTo.GetValueOrDefault(ht);
                if ( handFrom != null && handTo != null && ! handFrom.Equals(handTo) )
                {
                    handTo.Rotation = handFrom.Rotation;
                }
            }
        }
        protected abstract List<HandType> HandTypes4Copy();

        protected void ChangeImageAngle(
            Dictionary<HandType, DordarioImage> aHandMap, HandType aHandType, double aAngle)
        {
            // A null map or a hand type missing from it returns null, so the rotation is skipped
            // silently.
            DordarioImage image = this.GetHandImage(aHandMap, aHandType);
            if ( image != null )
            {
                image.Rotation = aAngle;
            }
        }
        private DordarioImage GetHandImage( Dictionary<HandType, DordarioImage> aHandMap , HandType aHandType)
        {
            if (aHandMap == null)
            {
                return null;
            }
            return aHandMap.GetValueOrDefault(aHandType);
        }

        /// <summary>
        /// Sets AltIndex to -1 on each digit of the mode, so the next ChangeAlternativeImage call
        /// always reloads its image, even when the index is unchanged.
        /// </summary>
        protected void InitDigitArrayIndex(WatchMode aWatchMode)
        {
            PartAndView[] parts;
            if ( mModeChangeDigitArrayMap.TryGetValue(aWatchMode, out parts) )
            {
                foreach ( PartAndView part in parts )
                {
                    if ( part != null )
                    {
                        part.Part.AltIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same on/off choice to the DST mark of every mode in the map.
        /// </summary>
        protected void ChangeAlternativeImage(Dictionary<WatchMode, PartAndView> aPartMap, bool aValue)
        {
            foreach ( var kv in aPartMap )
            {
                this.ChangeAlternativeImage(kv.Value, aValue);
            }
        }
        protected void ChangeAlternativeImage(PartAndView[] aParts, int[] aIndexes)
        {
            // Pairs parts and indexes by position and stops at the shorter array, so extra entries
            // on either side are ignored.
            for ( int i = 0; i < aParts.Length && i < aIndexes.Length; ++i )
            {
                this.ChangeAlternativeImage(aParts[i], aIndexes[i]);
            }
        }
        /// <summary>
        /// false picks AltImages[0] and true picks AltImages[1], so a part needs two alternative
        /// images to accept true.
        /// </summary>
        protected void ChangeAlternativeImage(PartAndView aPart, bool aValue)
        {
            if ( aPart != null )
            {
                int index = aValue ? 1 : 0;
                this.ChangeAlternativeImage(aPart, index);
                // AltIndex is set back to -1 after the swap, so the next call with this bool
                // always reloads the image.
                aPart.Part.AltIndex = -1;
            }
        }
        /// <summary>
        /// A negative index restores the part's own ResId image; otherwise it uses
        /// AltImages[aIndex].
        /// </summary>
        private void ChangeAlternativeImage(PartAndView aPart, int aIndex)
        {
            if ( aPart != null )
            {
                WParts p = aPart.Part;
                // The image is only reloaded when the index differs from the one last applied.
                if ( p.AltIndex != aIndex )
                {
                    PartsId id;
                    if ( aIndex < 0 )
                    {
                        id = p.ResId;
                    }
                    else
                    {
                        id = p.AltImages[aIndex];
                    }
                    string source;
                    // If the resource is missing or the view is null, nothing changes and AltIndex
                    // keeps its old value.
                    if ( mPartsResources.TryGetValue(id, out source ) )
                    {
                        var image = aPart.View;
                        if ( image != null )
                        {
                            image.Source = source;
                            p.AltIndex = aIndex;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates and places a part without registering it in any mode map, so visibility
        /// switching and fades never touch it.
        /// </summary>
        protected DordarioImage CreateParts_simple(WatchView.WParts parts)
        {
            if (parts != null)
            {
                DordarioImage view = this.CreatePartsImage(parts);
                this.AddChildrenRelativeWatchBody(parts, view);

                return view;
            }
            return null;
        }
        /// <summary>
        /// Picks the mode's part, or the Default part, places it and registers only digit or DST
        /// parts; it is not added to the visibility list.
        /// </summary>
        protected virtual DordarioImage CreateParts(
            WatchMode aWatchMode, Dictionary<WatchMode, WParts> aPartMap)
        {
            WParts parts = this.GetParts(aWatchMode, aPartMap);
            if ( parts != null )
            {
                DordarioImage view = this.CreatePartsImage(parts);
                this.AddChildrenRelativeWatchBody(parts, view);

                // Registers the view as a digit or DST mark when the part is one; other parts are
                // skipped.
                AppendModeChangeDigitList(aWatchMode, parts, view);

                return view;
            }
            return null;
        }
        /// <summary>
        /// List form of CreateParts: every non-null part of the chosen list is placed and, where it
        /// applies, registered as digit or DST.
        /// </summary>
        protected virtual void CreatePartsFromList(
            WatchMode aWatchMode,
            Dictionary<WatchMode, List<WParts>> aPartMap)
        {
            var partsList = this.GetPartsList(aWatchMode, aPartMap);
            if ( partsList != null )
            {
                for ( int i = 0; i < partsList.Count; ++i )
                {
                    WParts parts = partsList[i];
                    if ( parts != null )
                    {
                        DordarioImage view = this.CreatePartsImage(parts);
                        this.AddChildrenRelativeWatchBody(parts, view);

                        this.AppendModeChangeDigitList(aWatchMode, parts, view);
                    }
                }
            }
        }

        /// <summary>
        /// Like CreateParts, but also adds the view to mModeChangeListMap, so mode switches and
        /// fades control it.
        /// </summary>
        protected virtual DordarioImage CreatePartsAndSetModChgLst(
            WatchMode aWatchMode, Dictionary<WatchMode, WParts> aPartMap)
        {
            WParts parts = this.GetParts(aWatchMode, aPartMap);
            if ( parts != null )
            {
                DordarioImage view = this.CreatePartsImage(parts);
                this.AddChildrenRelativeWatchBody(parts, view);
                this.AppendModeChangeImageList(aWatchMode, parts, view);
                this.AppendModeChangeDigitList(aWatchMode, parts, view);

                return view;
            }
            return null;
        }
        /// <summary>
        /// List form of CreatePartsAndSetModChgLst; null entries in the list are skipped.
        /// </summary>
        protected virtual void CreatePartsFromListAndSetModChgLst(
            WatchMode aWatchMode,
            Dictionary<WatchMode , List<WParts>> aPartMap)
        {
            var partsList = this.GetPartsList(aWatchMode, aPartMap);
            if ( partsList != null )
            {
                for ( int i = 0; i < partsList.Count; ++i )
                {
                    WParts parts = partsList[i];
                    if ( parts != null )
                    {
                        DordarioImage view = this.CreatePartsImage(parts);
                        this.AddChildrenRelativeWatchBody(parts, view);

                        this.AppendModeChangeImageList(aWatchMode, parts, view);
                        this.AppendModeChangeDigitList(aWatchMode, parts, view);
                    }
                }
            }
        }


        /// <summary>
        /// Builds the image view from the part's resource, opacity and rotation; a null part gives
        /// null.
        /// </summary>
        protected DordarioImage CreatePartsImage(WParts aPart)
        {
            if ( aPart != null )
            {
                DordarioImage view = new DordarioImage
                {
                    Source = this.GetImageSource(aPart),
                    Opacity = aPart.Opacity,
                    Rotation = aPart.Rotation,
                };
                // SrcAtop filtering lets FlashHands tint only the visible pixels of the hand.
                if ( aPart.IsFlashHands )
                {
                    view.ColorFilterMode = DordarioImage.FilterMode.SrcAtop;
                }

                return view;
            }
            return null;
        }

        protected void AppendModeChangeImageList(
            WatchMode aWatchMode, WParts aPart, DordarioImage aView)
        {
            List<PartAndView> list;
            // Creates the mode's list the first time a part is registered for that mode.
            if (!mModeChangeListMap.TryGetValue(aWatchMode, out list))
            {
                list = new List<PartAndView>();
                mModeChangeListMap.Add(aWatchMode, list);
            }
            var item = new PartAndView(aPart, aView);
            list.Add(item);
        }

        protected virtual void AppendModeChangeDigitList(WatchMode aWatchMode, WParts aPart, DordarioImage aImage)
        {
            // A DST part is stored as the mode's only DST mark and is never put into the digit
            // array; a second DST part for the same mode makes Dictionary.Add throw.
            if ( aPart.IsDSTPart )
            {
                PartAndView item = new PartAndView(aPart, aImage);
                this.mModeDSTMarkMap.Add(aWatchMode, item);

                return;
            }
            
            // Parts that are not digits, or whose DigitPos is still -1, are not registered.
            if (aPart.IsDigitalDigit && aPart.DigitPos >= 0)
            {

                PartAndView[] array;
                if (!this.mModeChangeDigitArrayMap.TryGetValue(aWatchMode, out array))
                {
                    // The array is sized once per mode from DigitalArraySize; DigitPos must be
                    // below that size or the store throws IndexOutOfRangeException.
                    array = new PartAndView[this.DigitalArraySize];

                    this.mModeChangeDigitArrayMap.Add(aWatchMode, array);
                }
                PartAndView item = new PartAndView(aPart, aImage);
                // A later part with the same DigitPos replaces the earlier one in that slot.
                array[aPart.DigitPos] = item;
            }
        }



        /// <summary>
        /// Looks up the mode's part and falls back to the Default entry; null if neither exists.
        /// </summary>
        protected WParts GetParts(WatchMode aWatchMode, Dictionary<WatchMode, WParts> aPartMap)
        {
            WParts parts;
            if ( !aPartMap.TryGetValue(aWatchMode, out parts)
                && ! aPartMap.TryGetValue(WatchMode.Default, out parts) )
            {
                return null;
            }
            return parts;
        }
        /// <summary>
        /// Same lookup with Default fallback for part lists; null if neither key exists.
        /// </summary>
        private List<WParts> GetPartsList(WatchMode watch_mode, Dictionary<WatchMode, List<WParts>> parts_dict)
        {
            List<WParts> parts_list;
            if (!parts_dict.TryGetValue(watch_mode, out parts_list))
            {
                if (!parts_dict.TryGetValue(WatchMode.Default, out parts_list))
                {
                    return null;
                }
            }
            return parts_list;
        }
        protected Dictionary<HandType, DordarioImage> GetHandMap(WatchMode aWatchMode)
        {
            Dictionary<HandType, DordarioImage> map;
            if ( this.mModeChangeHandSetMap.TryGetValue(aWatchMode, out map) )
            {
                return map;
            }
            return null;
        }

        /// <summary>
        /// Places a part relative to the centre of mWatchBody; the origin flags decide which edge
        /// of the part sits at that centre before OffsetX/OffsetY are added.
        /// </summary>
        protected void AddChildrenRelativeWatchBody(WatchView.WParts aPart, View aPartImage)
        {
            Func<RelativeLayout, View, double> x_method = null;
            // With neither left nor right origin the part is centred. Example: body X 0, width
            // 400, part width 100, OffsetX 10 gives 200 - 50 + 10 = 160.
            if ( ! aPart.IsLeftOrigin && ! aPart.IsRightOrigin )
            {
                x_method = (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                {
                    return sibling.X + sibling.Width / 2.0 - aPart.Width / 2.0 + aPart.OffsetX;
                };
            }
            else
            {
                // Left origin puts the part's left edge at the centre: same numbers give 200 + 10
                // = 210. Right origin puts its right edge there: 200 - 100 + 10 = 110. Left wins
                // when both flags are set.
                if ( aPart.IsLeftOrigin )
                {
                    x_method = (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                    {
                        return sibling.X + sibling.Width / 2.0 + aPart.OffsetX;
                    };
                }
                else
                {
                    x_method = (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                    {
                        return sibling.X + sibling.Width / 2.0 - aPart.Width + aPart.OffsetX;
                    };
                }
            }

            Func<RelativeLayout, View, double> y_method = null;
            // Vertical placement uses the same rules: centred, top edge at the body centre, or
            // bottom edge at the body centre; top wins when both flags are set.
            if ( ! aPart.IsTopOrigin && ! aPart.IsBottomOrigin )
            {
                y_method = (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                {
                    return sibling.Y + sibling.Height / 2.0 - aPart.Height / 2.0 + aPart.OffsetY;
                };
            }
            else
            {
                if ( aPart.IsTopOrigin )
                {
                    y_method = (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                    {
                        return sibling.Y + sibling.Height / 2.0 + aPart.OffsetY;
                    };
                }
                else
                {
                    y_method = (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                    {
                        return sibling.Y + sibling.Height / 2.0 - aPart.Height + aPart.OffsetY;
                    };
                }
            }

            // Width and height are fixed constants from the part; only the position follows the
            // body, so the part moves when the body is laid out again.
            this.Children.Add(aPartImage,
                Constraint.RelativeToView(this.mWatchBody, x_method),
                Constraint.RelativeToView(this.mWatchBody, y_method),
                Constraint.Constant(aPart.Width),
                Constraint.Constant(aPart.Height));
        }

        /// <summary>
        /// Adds a white oval of FlashGlassSize centred on mWatchBody, starting fully transparent;
        /// FlashFace later only changes its opacity.
        /// </summary>
        protected void AddChildrenRelativeWatchBodyForFlashLayer()
        {
            // Read once, so the overlay keeps this size even if the body is resized.
            double size = this.FlashGlassSize();

            this.mWatchFaceFlash = new DordarioShapeView
            {
                BackgroundColor = Color.White,
                WidthRequest = size,
                HeightRequest = size,
                Opacity = 0.0,
                Shape = DordarioShapeView.ShapeType.Oval
                ,
            };

            this.Children.Add(
                this.mWatchFaceFlash,
                Constraint.RelativeToView(
                    this.mWatchBody,
                    (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                    {
                        return sibling.X + sibling.Width / 2.0 - size / 2.0;
                    }),
                Constraint.RelativeToView(
                    this.mWatchBody,
                    (Xamarin.Forms.RelativeLayout parent, Xamarin.Forms.View sibling) =>
                    {
                        return sibling.Y + sibling.Height
                            / 2.0 - size / 2.0;
                    }),
                Constraint.Constant(size),
                Constraint.Constant(size));
        }


        /// <summary>
        /// Pins a part at the layout's origin at its own size, not relative to the body.
        /// </summary>
        protected void AddChildrenOrigin(WatchView.WParts parts, DordarioImage parts_image)
        {
            this.Children.Add(parts_image,
                Constraint.Constant(0),
                Constraint.Constant(0),
                Constraint.Constant(parts.Width),
                Constraint.Constant(parts.Height));
        }

        /// <summary>
        /// Resolves the part's ResId through mPartsResources; a missing entry gives an empty string
        /// instead of an exception.
        /// </summary>
        protected string GetImageSource(WatchView.WParts parts)
        {
            string source;
            if ( !this.mPartsResources.TryGetValue(parts.ResId, out source) )
            {
                source = "";
            }
            return source;
        }

        protected virtual void InitWatchParts(WatchMode aWatchMode)
        {
            
        }

        /// <summary>
        /// Category of a part; GetHashCode shifts its value by 24 bits, so categories occupy the
        /// high byte of the hash.
        /// </summary>
        protected enum PartsCate
        {
            Face = 0,
            HomeTimeHands,
            GuideButton,
            WatchOutSide,

            FaceBaseLayer,
            TokijiLayer,
            LCDWindow,
            LCDDisplay,
            DateDot,
            TimeColon,
            TimeP,
            TimeDST,
            FaceWeek,
            FaceTime,
            FaceDate,
            Outer = 99,
        }

        /// <summary>
        /// Resource keys looked up in mPartsResources; their numeric order feeds WParts.GetHashCode
        /// shifted by 8 bits.
        /// </summary>
        protected enum PartsId
        {
            L31_w_num_00 = 0,
            L31_w_num_01,
            L31_w_num_02,
            L31_w_num_03,
            L31_w_num_04,
            L31_w_num_05,
            L31_w_num_06,
            L31_w_num_07,
            L31_w_num_08,
            L31_w_num_09,
            L31_w_num_00_green,
            L31_w_num_01_green,
            L31_w_num_02_green,
            L31_w_num_03_green,
            L31_w_num_04_green,
            L31_w_num_05_green,
            L31_w_num_06_green,
            L31_w_num_07_green,
            L31_w_num_08_green,
            L31_w_num_09_green,
            L31_w_sunday,
            L31_w_monday,
            L31_w_tuesday,
            L31_w_wednesday,
            L31_w_thursday,
            L31_w_friday,
            L31_w_saturday,
            L31_w_sunday_green,
            L31_w_monday_green,
            L31_w_tuesday_green,
            L31_w_wednesday_green,
            L31_w_thursday_green,
            L31_w_friday_green,
            L31_w_saturday_green,
            L31_w_lcd_dot,
            L31_w_lcd_dot_green,
            L31_w_lcd_colon,
            L31_w_lcd_colon_green,
            L31_w_lcd_p,
            L31_w_lcd_p_green,
            L31_w_lcd_dst,
            L31_w_lcd_dst_green,
            L30_w_lcd_base,
            L20_w_guide_btns1,
            L19_w_guide_btns2,
            L18_w_guide_btns3,
            L17_w_guide_btns4,
            L16_w_guide_btns5,
            L15_w_guide_btnsr,
            L14_w_hand_main_s,
            L14_w_hand_main_s_white,
            L13_w_hand_main_m,
            L13_w_hand_main_m_white,
            L12_w_hand_main_h,
            L12_w_hand_main_h_white,
            L7_w_guide_c,
            L6_w_guide_r,
            L5_w_tokiji,
            L5_w_tokiji_white,
            L5_w_tokiji_white2,
            L4_w_mojiban,
            L3_w_bg,
            L3_w_bg_white,
            L2_w_base,
            L0_w_blank,
        }


        /// <summary>
        /// Describes one image part: its resource, placement relative to the body, alternative
        /// images and digit position; subclasses override the Is… flags.
        /// </summary>
        protected class WParts
        {
            protected PartsCate mPartsCategory;

            /// <summary>
            /// Private and not assigned anywhere in WParts, so Rotation reads 0.0 and
            /// CreatePartsImage creates views with zero rotation.
            /// </summary>
            private double mRotation;
            /// <summary>
            /// Private and not assigned anywhere in WParts, so IsBottomOrigin reads false and the
            /// bottom-origin branches in AddChildrenRelativeWatchBody are not taken.
            /// </summary>
            private bool mIsBottomOrigin;
            protected double mSize;

            /// <summary>
            /// Added after origin placement; also part of GetHashCode, so two otherwise equal parts
            /// at different offsets count as different parts in fades.
            /// </summary>
            internal double OffsetX { get; set; }
            internal double OffsetY { get; set; }
            
            internal PartsId ResId { get; set; }
            internal double Opacity { get; set; }

            internal double Rotation
            {
                get
                {
                    return mRotation;
                }
            }

            internal double Width { get; set; }
            internal double Height { get; set; }

            internal bool IsLeftOrigin { get; set; }
            internal bool IsRightOrigin { get; set; }
            internal bool IsTopOrigin { get; set; }
            internal bool IsBottomOrigin
            {
                get
                {
                    return mIsBottomOrigin;
                }
            }

            internal virtual bool IsFlashHands
            {
                get
                {
                    return false;
                }
            }
            internal virtual bool IsDigitalDigit
            {
                get
                {
                    return false;
                }
            }

            internal virtual bool IsDSTPart
            {
                get
                {
                    return false;
                }
            }

            #region "モードチェンジ用切り替え"
            /// <summary>
            /// Alternative resources selected by ChangeAlternativeImage index; index 0 and 1 are
            /// used by the bool overload.
            /// </summary>
            internal PartsId [] AltImages
            {
                get;set;
            }
            /// <summary>
            /// Index of the alternative image last applied; -1 means the base image or "unknown",
            /// which forces the next swap to reload.
            /// </summary>
            internal int AltIndex
            {
                get; set;
            } = -1;
            #endregion

            #region "デジタルの桁位置"
            /// <summary>
            /// Slot in the mode's digit array; -1 means not a digit slot.
            /// </summary>
            internal int DigitPos
            {
                get; set;
            } = -1;
            #endregion

            internal WParts(PartsCate parts_category)
            {
                this.mPartsCategory = parts_category;
                Opacity = 1.0;
                OffsetX = 0;
                OffsetY = 0;
            }
            /// <summary>
            /// Identity used as key in fade caches. Example: category Face (0), ResId L31_w_num_03
            /// (3), DigitPos 2, OffsetX 0.0 give (0&lt;&lt;24) ^ (3&lt;&lt;8) ^ 2 ^ 0 = 770. With
            /// DigitPos -1 the XOR flips every bit of the other terms.
            /// </summary>
            public override int GetHashCode()
            {
                int p1 = (int)mPartsCategory << 24;
                int p2 = (int)this.ResId << 8;
                int p3 = this.DigitPos;
                int p4 = this.OffsetX.GetHashCode();

                // XOR can map different parts to the same value; such parts are then treated as
                // one part during a fade.
                var hash = p1 ^ p2 ^ p3 ^ p4;
                return hash;
            }
        }

        /// <summary>
        /// Pairs a part description with the view created for it, for the per-mode registries.
        /// </summary>
        protected class PartAndView
        {
            internal WParts Part
            {
                get;
                private set;
            }
            internal DordarioImage View
            {
                get;
                private set;
            }

            internal PartAndView(WParts aPart = null, DordarioImage aView = null)
            {
                this.Part = aPart;
                this.View = aView;
            }
        }

        /// <summary>
        /// Default (99) is the sentinel meaning "current display mode" in GetWatchDisplayMode and
        /// the fallback key in GetParts; it is not used as a real mode.
        /// </summary>
        internal enum WatchMode
        {
            DordarioMenu = 0,
            DordarioMenu_GuideTop_Unconnected,
            DordarioMenu_GuideTop_Connected,
            DordarioMenu_TrekkingLogTop,
            DordarioMenu_TrekkingLogTop_Measuring,
            DordarioMenu_WorldTimeTop,
            DordarioMenu_UtilityTop,
            AdjustHand,
            AdjustHand_Select,
            AdjustHand_Execute_Hand1_2,
            AdjustHand_Execute_Hand3,
            GuideCategory,
            GuideCategory_TimeMode,
            GuideCategory_WorldTime,
            GuideCategory_StopWatch,
            GuideCategory_Timer,
            GuideCategory_Alarm,
            GuideCategory_AltitudeMeasurement,
            GuideCategory_TemperatureMeasurement,
            GuideCategory_Fish,
            GuideDetail_TimeRecept,
            BtOnGuidance,
            Default = 99,
        }

        /// <summary>
        /// Hand angles in degrees computed from a time; the HWType constructor uses fixed preset
        /// times for home and world time.
        /// </summary>
        protected class HandAngles
        {
            internal enum HWType
            {
                HomeTime,
                WorldTime,
            }
            /// <summary>
            /// Write-only; the value goes to mHour24Angle, which nothing in this class reads back.
            /// </summary>
            internal double Hour24Angle
            {
                set
                {
                    this.mHour24Angle = value;
                }
            }
            internal double Hour12Angle { get; set; }
            internal double MinuteAngle { get; set; }
            internal double SecondAngle { get; set; }
            internal DateTime Time
            {
                set
                {
                    this.mTime = value;
                }
            }

            double mHour24Angle;
            DateTime mTime;

            public HandAngles(HWType init_type)
            {
                switch ( init_type )
                {
                    case HWType.HomeTime:
                        // Preset home time 22:08:36: 24-hour angle 15*22 + 0.25*8 = 332, 12-hour
                        // 30*10 + 0.5*8 = 304, minute 6*8 + 0.1*36 = 51.6, second 6*36 = 216.
                        this.CalcAngles(22, 8, 36);
                        break;
                    case HWType.WorldTime:
                        // Preset world time 10:08:36: same 12-hour, minute and second angles as
                        // home (304, 51.6, 216), but the 24-hour angle is 15*10 + 2 = 152.
                        this.CalcAngles(10, 8, 36);
                        break;
                }
            }

            /// <summary>
            /// Only hour, minute and second are used; the date and sub-second parts of date_time
            /// are ignored.
            /// </summary>
            public HandAngles(DateTime date_time)
            {
                this.CalcAngles
                (
                    date_time.Hour,
                    date_time.Minute,
                    date_time.Second
                );
            }

            private void CalcAngles(int hours, int minutes, int seconds)
            {
                // 24-hour dial: 15 degrees per hour plus 0.25 per minute, so 360 covers a full
                // day.
                this.Hour24Angle = 15 * hours + 0.25 * minutes;
                // 12-hour dial: hours are reduced modulo 12, 30 degrees each, plus 0.5 per minute.
                this.Hour12Angle = 30 * (hours % 12) + 0.5 * minutes;
                // 6 degrees per minute plus 0.1 per second, so the minute hand moves smoothly
                // between minutes.
                this.MinuteAngle = 6 * minutes + 0.1 * seconds;
                this.SecondAngle = 6 * seconds;

                // Year 1, January 1 is used only to carry the time of day; the constructor throws
                // ArgumentOutOfRangeException if hours, minutes or seconds are out of range.
                this.Time = new DateTime(1, 1, 1, hours, minutes, seconds);
            }
        }

        /// <summary>
        /// Diameter of the face flash overlay, read once by
        /// AddChildrenRelativeWatchBodyForFlashLayer.
        /// </summary>
        abstract protected double FlashGlassSize();
        ////------------------------------
        //// Init
        ////------------------------------
        /////プロダクト毎にアレンジ必要なすべてのリソースパス
        abstract protected void InitWatchModelResources();
    }
}
