namespace Wellavan.Jalsalix001ToolsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Weather", Namespace="http://schemas.datacontract.org/2004/07/Jalsalix001Tools.Model")]
    [System.SerializableAttribute()]
    public partial class Weather : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WspeedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WarrowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMLContentField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WField {
            get {
                return this.WFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.WFieldField, value) != true)) {
                    this.WFieldField = value;
                    this.RaisePropertyChanged("WField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wspeed {
            get {
                return this.WspeedField;
            }
            set {
                if ((this.WspeedField.Equals(value) != true)) {
                    this.WspeedField = value;
                    this.RaisePropertyChanged("Wspeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Warrow {
            get {
                return this.WarrowField;
            }
            set {
                if ((this.WarrowField.Equals(value) != true)) {
                    this.WarrowField = value;
                    this.RaisePropertyChanged("Warrow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMLContent {
            get {
                return this.XMLContentField;
            }
            set {
                if ((object.ReferenceEquals(this.XMLContentField, value) != true)) {
                    this.XMLContentField = value;
                    this.RaisePropertyChanged("XMLContent");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Astro", Namespace="http://schemas.datacontract.org/2004/07/Jalsalix001Tools.Model")]
    [System.SerializableAttribute()]
    public partial class Astro : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Wellavan.Jalsalix001ToolsService.Astro.AstroItems[] AstroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FortuneURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImageURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSNHYURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string consteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string coupleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string friendField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Astro")]
        public Wellavan.Jalsalix001ToolsService.Astro.AstroItems[] Astro1 {
            get {
                return this.AstroField;
            }
            set {
                if ((object.ReferenceEquals(this.AstroField, value) != true)) {
                    this.AstroField = value;
                    this.RaisePropertyChanged("Astro1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailURL {
            get {
                return this.DetailURLField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailURLField, value) != true)) {
                    this.DetailURLField = value;
                    this.RaisePropertyChanged("DetailURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FortuneURL {
            get {
                return this.FortuneURLField;
            }
            set {
                if ((object.ReferenceEquals(this.FortuneURLField, value) != true)) {
                    this.FortuneURLField = value;
                    this.RaisePropertyChanged("FortuneURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageURL {
            get {
                return this.ImageURLField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageURLField, value) != true)) {
                    this.ImageURLField = value;
                    this.RaisePropertyChanged("ImageURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MSNHYURL {
            get {
                return this.MSNHYURLField;
            }
            set {
                if ((object.ReferenceEquals(this.MSNHYURLField, value) != true)) {
                    this.MSNHYURLField = value;
                    this.RaisePropertyChanged("MSNHYURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextURL {
            get {
                return this.TextURLField;
            }
            set {
                if ((object.ReferenceEquals(this.TextURLField, value) != true)) {
                    this.TextURLField = value;
                    this.RaisePropertyChanged("TextURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string conste {
            get {
                return this.consteField;
            }
            set {
                if ((object.ReferenceEquals(this.consteField, value) != true)) {
                    this.consteField = value;
                    this.RaisePropertyChanged("conste");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string couple {
            get {
                return this.coupleField;
            }
            set {
                if ((object.ReferenceEquals(this.coupleField, value) != true)) {
                    this.coupleField = value;
                    this.RaisePropertyChanged("couple");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string friend {
            get {
                return this.friendField;
            }
            set {
                if ((object.ReferenceEquals(this.friendField, value) != true)) {
                    this.friendField = value;
                    this.RaisePropertyChanged("friend");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Astro.AstroItems", Namespace="http://schemas.datacontract.org/2004/07/Jalsalix001Tools.Model")]
        [System.SerializableAttribute()]
        public partial class AstroItems : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string fortuneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string idField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string msnshortreviewField;
            
            [global::System.ComponentModel.BrowsableAttribute(false)]
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string fortune {
                get {
                    return this.fortuneField;
                }
                set {
                    if ((object.ReferenceEquals(this.fortuneField, value) != true)) {
                        this.fortuneField = value;
                        this.RaisePropertyChanged("fortune");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string id {
                get {
                    return this.idField;
                }
                set {
                    if ((object.ReferenceEquals(this.idField, value) != true)) {
                        this.idField = value;
                        this.RaisePropertyChanged("id");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string msnshortreview {
                get {
                    return this.msnshortreviewField;
                }
                set {
                    if ((object.ReferenceEquals(this.msnshortreviewField, value) != true)) {
                        this.msnshortreviewField = value;
                        this.RaisePropertyChanged("msnshortreview");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneNumInfo", Namespace="http://schemas.datacontract.org/2004/07/Jalsalix001Tools.Model")]
    [System.SerializableAttribute()]
    public partial class PhoneNumInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string provinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string phoneNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AreaCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int typeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LuckyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FiveTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PersonalityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LuckyDetailField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string province {
            get {
                return this.provinceField;
            }
            set {
                if ((object.ReferenceEquals(this.provinceField, value) != true)) {
                    this.provinceField = value;
                    this.RaisePropertyChanged("province");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CityName {
            get {
                return this.CityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CityNameField, value) != true)) {
                    this.CityNameField = value;
                    this.RaisePropertyChanged("CityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phoneNum {
            get {
                return this.phoneNumField;
            }
            set {
                if ((object.ReferenceEquals(this.phoneNumField, value) != true)) {
                    this.phoneNumField = value;
                    this.RaisePropertyChanged("phoneNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumType {
            get {
                return this.NumTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.NumTypeField, value) != true)) {
                    this.NumTypeField = value;
                    this.RaisePropertyChanged("NumType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreaCode {
            get {
                return this.AreaCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AreaCodeField, value) != true)) {
                    this.AreaCodeField = value;
                    this.RaisePropertyChanged("AreaCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int typeId {
            get {
                return this.typeIdField;
            }
            set {
                if ((this.typeIdField.Equals(value) != true)) {
                    this.typeIdField = value;
                    this.RaisePropertyChanged("typeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lucky {
            get {
                return this.LuckyField;
            }
            set {
                if ((object.ReferenceEquals(this.LuckyField, value) != true)) {
                    this.LuckyField = value;
                    this.RaisePropertyChanged("Lucky");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FiveType {
            get {
                return this.FiveTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FiveTypeField, value) != true)) {
                    this.FiveTypeField = value;
                    this.RaisePropertyChanged("FiveType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Personality {
            get {
                return this.PersonalityField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonalityField, value) != true)) {
                    this.PersonalityField = value;
                    this.RaisePropertyChanged("Personality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LuckyDetail {
            get {
                return this.LuckyDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.LuckyDetailField, value) != true)) {
                    this.LuckyDetailField = value;
                    this.RaisePropertyChanged("LuckyDetail");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDInfo", Namespace="http://schemas.datacontract.org/2004/07/Jalsalix001Tools.Model")]
    [System.SerializableAttribute()]
    public partial class IDInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BirthdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string splitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string updateTimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Birthday {
            get {
                return this.BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.BirthdayField, value) != true)) {
                    this.BirthdayField = value;
                    this.RaisePropertyChanged("Birthday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sex {
            get {
                return this.SexField;
            }
            set {
                if ((object.ReferenceEquals(this.SexField, value) != true)) {
                    this.SexField = value;
                    this.RaisePropertyChanged("Sex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string age {
            get {
                return this.ageField;
            }
            set {
                if ((object.ReferenceEquals(this.ageField, value) != true)) {
                    this.ageField = value;
                    this.RaisePropertyChanged("age");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string split {
            get {
                return this.splitField;
            }
            set {
                if ((object.ReferenceEquals(this.splitField, value) != true)) {
                    this.splitField = value;
                    this.RaisePropertyChanged("split");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string updateTime {
            get {
                return this.updateTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.updateTimeField, value) != true)) {
                    this.updateTimeField = value;
                    this.RaisePropertyChanged("updateTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Interestings", Namespace="http://schemas.datacontract.org/2004/07/Jalsalix001Tools.Model")]
    [System.SerializableAttribute()]
    public partial class Interestings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CommentCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PublishDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string guidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<byte[]> IMGListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CommentCount {
            get {
                return this.CommentCountField;
            }
            set {
                if ((this.CommentCountField.Equals(value) != true)) {
                    this.CommentCountField = value;
                    this.RaisePropertyChanged("CommentCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PublishDate {
            get {
                return this.PublishDateField;
            }
            set {
                if ((this.PublishDateField.Equals(value) != true)) {
                    this.PublishDateField = value;
                    this.RaisePropertyChanged("PublishDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _id {
            get {
                return this._idField;
            }
            set {
                if ((object.ReferenceEquals(this._idField, value) != true)) {
                    this._idField = value;
                    this.RaisePropertyChanged("_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                if ((object.ReferenceEquals(this.guidField, value) != true)) {
                    this.guidField = value;
                    this.RaisePropertyChanged("guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Author {
            get {
                return this.AuthorField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorField, value) != true)) {
                    this.AuthorField = value;
                    this.RaisePropertyChanged("Author");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<byte[]> IMGList {
            get {
                return this.IMGListField;
            }
            set {
                if ((object.ReferenceEquals(this.IMGListField, value) != true)) {
                    this.IMGListField = value;
                    this.RaisePropertyChanged("IMGList");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Comment", Namespace="http://schemas.datacontract.org/2004/07/Jalsalix001Tools.Model")]
    [System.SerializableAttribute()]
    public partial class Comment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PublistDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string guidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InterestIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientIP {
            get {
                return this.ClientIPField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientIPField, value) != true)) {
                    this.ClientIPField = value;
                    this.RaisePropertyChanged("ClientIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublistDate {
            get {
                return this.PublistDateField;
            }
            set {
                if ((this.PublistDateField.Equals(value) != true)) {
                    this.PublistDateField = value;
                    this.RaisePropertyChanged("PublistDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                if ((object.ReferenceEquals(this.guidField, value) != true)) {
                    this.guidField = value;
                    this.RaisePropertyChanged("guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterestId {
            get {
                return this.InterestIdField;
            }
            set {
                if ((object.ReferenceEquals(this.InterestIdField, value) != true)) {
                    this.InterestIdField = value;
                    this.RaisePropertyChanged("InterestId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorName {
            get {
                return this.AuthorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorNameField, value) != true)) {
                    this.AuthorNameField = value;
                    this.RaisePropertyChanged("AuthorName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace Wellavan.Jalsalix001ToolsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Jalsalix001ToolsService.IJalsalix001ToolsService")]
    public interface IJalsalix001ToolsService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetWeather", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetWeatherResponse")]
        System.IAsyncResult BeginGetWeather(string CityName, string Key, System.AsyncCallback callback, object asyncState);
        
        Weather EndGetWeather(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetAstro", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetAstroResponse")]
        System.IAsyncResult BeginGetAstro(int AstroCount, string Key, System.AsyncCallback callback, object asyncState);
        
        Astro EndGetAstro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetPhonePosition", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetPhonePositionResponse")]
        System.IAsyncResult BeginGetPhonePosition(string phoneNum, string Key, System.AsyncCallback callback, object asyncState);
        
        PhoneNumInfo EndGetPhonePosition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetIDInformation", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetIDInformationResponse")]
        System.IAsyncResult BeginGetIDInformation(string ID, string Key, System.AsyncCallback callback, object asyncState);
        
        IDInfo EndGetIDInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetIPInfo", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetIPInfoResponse")]
        System.IAsyncResult BeginGetIPInfo(string IPAddr, string Key, System.AsyncCallback callback, object asyncState);
        
        string EndGetIPInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/CheckServerStatus", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/CheckServerStatusResponse")]
        System.IAsyncResult BeginCheckServerStatus(string Key, System.AsyncCallback callback, object asyncState);
        
        string EndCheckServerStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/AddInteresting", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/AddInterestingResponse")]
        System.IAsyncResult BeginAddInteresting(Interestings interest, string Key, System.AsyncCallback callback, object asyncState);
        
        string EndAddInteresting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetInteretingList", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetInteretingListResponse")]
        System.IAsyncResult BeginGetInteretingList(int start, int length, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Interestings> EndGetInteretingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetInterestListForMobile", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetInterestListForMobileResponse")]
        System.IAsyncResult BeginGetInterestListForMobile(int start, int length, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Interestings> EndGetInterestListForMobile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetInteresting", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetInterestingResponse")]
        System.IAsyncResult BeginGetInteresting(string guid, string Key, System.AsyncCallback callback, object asyncState);
        
        Interestings EndGetInteresting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetCommentByInterestingId", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetCommentByInterestingIdRespons" +
            "e")]
        System.IAsyncResult BeginGetCommentByInterestingId(string id, int start, int length, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Comment> EndGetCommentByInterestingId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/AddComment", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/AddCommentResponse")]
        System.IAsyncResult BeginAddComment(Comment comment, string Key, System.AsyncCallback callback, object asyncState);
        
        void EndAddComment(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IJalsalix001ToolsServiceChannel : Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetWeatherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetWeatherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Weather Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Weather)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAstroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAstroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Astro Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Astro)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPhonePositionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPhonePositionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PhoneNumInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PhoneNumInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetIDInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetIDInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public IDInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((IDInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetIPInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetIPInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckServerStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckServerStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddInterestingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddInterestingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInteretingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInteretingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<Interestings> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<Interestings>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInterestListForMobileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInterestListForMobileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<Interestings> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<Interestings>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInterestingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInterestingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Interestings Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Interestings)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCommentByInterestingIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCommentByInterestingIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<Comment> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<Comment>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Jalsalix001ToolsServiceClient : System.ServiceModel.ClientBase<Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService>, Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService {
        
        private BeginOperationDelegate onBeginGetWeatherDelegate;
        
        private EndOperationDelegate onEndGetWeatherDelegate;
        
        private System.Threading.SendOrPostCallback onGetWeatherCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAstroDelegate;
        
        private EndOperationDelegate onEndGetAstroDelegate;
        
        private System.Threading.SendOrPostCallback onGetAstroCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPhonePositionDelegate;
        
        private EndOperationDelegate onEndGetPhonePositionDelegate;
        
        private System.Threading.SendOrPostCallback onGetPhonePositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetIDInformationDelegate;
        
        private EndOperationDelegate onEndGetIDInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetIDInformationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetIPInfoDelegate;
        
        private EndOperationDelegate onEndGetIPInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetIPInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckServerStatusDelegate;
        
        private EndOperationDelegate onEndCheckServerStatusDelegate;
        
        private System.Threading.SendOrPostCallback onCheckServerStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddInterestingDelegate;
        
        private EndOperationDelegate onEndAddInterestingDelegate;
        
        private System.Threading.SendOrPostCallback onAddInterestingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInteretingListDelegate;
        
        private EndOperationDelegate onEndGetInteretingListDelegate;
        
        private System.Threading.SendOrPostCallback onGetInteretingListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInterestListForMobileDelegate;
        
        private EndOperationDelegate onEndGetInterestListForMobileDelegate;
        
        private System.Threading.SendOrPostCallback onGetInterestListForMobileCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInterestingDelegate;
        
        private EndOperationDelegate onEndGetInterestingDelegate;
        
        private System.Threading.SendOrPostCallback onGetInterestingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCommentByInterestingIdDelegate;
        
        private EndOperationDelegate onEndGetCommentByInterestingIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCommentByInterestingIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddCommentDelegate;
        
        private EndOperationDelegate onEndAddCommentDelegate;
        
        private System.Threading.SendOrPostCallback onAddCommentCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public Jalsalix001ToolsServiceClient() : 
                base(GetBindingForEndpoint(), GetEndpointAddress()) {
        }
        
        public Jalsalix001ToolsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        private static System.Xml.Linq.XElement GetClientConfig(string elementName) {
            using (System.IO.Stream stream = typeof(Jalsalix001ToolsServiceClient).Assembly.GetManifestResourceStream("ServiceReferences.ClientConfig")) {
                return System.Linq.Enumerable.First(System.Xml.Linq.XDocument.Load(stream).Descendants(elementName));
            }
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint() {
            System.Xml.Linq.XElement config = GetClientConfig("binding");
            System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
            binding.MaxBufferSize = int.Parse(config.Attribute("maxBufferSize").Value);
            binding.MaxReceivedMessageSize = long.Parse(config.Attribute("maxReceivedMessageSize").Value);
            return binding;
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress() {
            return new System.ServiceModel.EndpointAddress(GetClientConfig("endpoint").Attribute("address").Value);
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                                " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetWeatherCompletedEventArgs> GetWeatherCompleted;
        
        public event System.EventHandler<GetAstroCompletedEventArgs> GetAstroCompleted;
        
        public event System.EventHandler<GetPhonePositionCompletedEventArgs> GetPhonePositionCompleted;
        
        public event System.EventHandler<GetIDInformationCompletedEventArgs> GetIDInformationCompleted;
        
        public event System.EventHandler<GetIPInfoCompletedEventArgs> GetIPInfoCompleted;
        
        public event System.EventHandler<CheckServerStatusCompletedEventArgs> CheckServerStatusCompleted;
        
        public event System.EventHandler<AddInterestingCompletedEventArgs> AddInterestingCompleted;
        
        public event System.EventHandler<GetInteretingListCompletedEventArgs> GetInteretingListCompleted;
        
        public event System.EventHandler<GetInterestListForMobileCompletedEventArgs> GetInterestListForMobileCompleted;
        
        public event System.EventHandler<GetInterestingCompletedEventArgs> GetInterestingCompleted;
        
        public event System.EventHandler<GetCommentByInterestingIdCompletedEventArgs> GetCommentByInterestingIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddCommentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetWeather(string CityName, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWeather(CityName, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Weather Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetWeather(System.IAsyncResult result) {
            return base.Channel.EndGetWeather(result);
        }
        
        private System.IAsyncResult OnBeginGetWeather(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string CityName = ((string)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetWeather(CityName, Key, callback, asyncState);
        }
        
        private object[] OnEndGetWeather(System.IAsyncResult result) {
            Weather retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetWeather(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWeatherCompleted(object state) {
            if ((this.GetWeatherCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWeatherCompleted(this, new GetWeatherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWeatherAsync(string CityName, string Key) {
            this.GetWeatherAsync(CityName, Key, null);
        }
        
        public void GetWeatherAsync(string CityName, string Key, object userState) {
            if ((this.onBeginGetWeatherDelegate == null)) {
                this.onBeginGetWeatherDelegate = new BeginOperationDelegate(this.OnBeginGetWeather);
            }
            if ((this.onEndGetWeatherDelegate == null)) {
                this.onEndGetWeatherDelegate = new EndOperationDelegate(this.OnEndGetWeather);
            }
            if ((this.onGetWeatherCompletedDelegate == null)) {
                this.onGetWeatherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherCompleted);
            }
            base.InvokeAsync(this.onBeginGetWeatherDelegate, new object[] {
                        CityName,
                        Key}, this.onEndGetWeatherDelegate, this.onGetWeatherCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetAstro(int AstroCount, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAstro(AstroCount, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Astro Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetAstro(System.IAsyncResult result) {
            return base.Channel.EndGetAstro(result);
        }
        
        private System.IAsyncResult OnBeginGetAstro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int AstroCount = ((int)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetAstro(AstroCount, Key, callback, asyncState);
        }
        
        private object[] OnEndGetAstro(System.IAsyncResult result) {
            Astro retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetAstro(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAstroCompleted(object state) {
            if ((this.GetAstroCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAstroCompleted(this, new GetAstroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAstroAsync(int AstroCount, string Key) {
            this.GetAstroAsync(AstroCount, Key, null);
        }
        
        public void GetAstroAsync(int AstroCount, string Key, object userState) {
            if ((this.onBeginGetAstroDelegate == null)) {
                this.onBeginGetAstroDelegate = new BeginOperationDelegate(this.OnBeginGetAstro);
            }
            if ((this.onEndGetAstroDelegate == null)) {
                this.onEndGetAstroDelegate = new EndOperationDelegate(this.OnEndGetAstro);
            }
            if ((this.onGetAstroCompletedDelegate == null)) {
                this.onGetAstroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAstroCompleted);
            }
            base.InvokeAsync(this.onBeginGetAstroDelegate, new object[] {
                        AstroCount,
                        Key}, this.onEndGetAstroDelegate, this.onGetAstroCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetPhonePosition(string phoneNum, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhonePosition(phoneNum, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PhoneNumInfo Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetPhonePosition(System.IAsyncResult result) {
            return base.Channel.EndGetPhonePosition(result);
        }
        
        private System.IAsyncResult OnBeginGetPhonePosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string phoneNum = ((string)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetPhonePosition(phoneNum, Key, callback, asyncState);
        }
        
        private object[] OnEndGetPhonePosition(System.IAsyncResult result) {
            PhoneNumInfo retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetPhonePosition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhonePositionCompleted(object state) {
            if ((this.GetPhonePositionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPhonePositionCompleted(this, new GetPhonePositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhonePositionAsync(string phoneNum, string Key) {
            this.GetPhonePositionAsync(phoneNum, Key, null);
        }
        
        public void GetPhonePositionAsync(string phoneNum, string Key, object userState) {
            if ((this.onBeginGetPhonePositionDelegate == null)) {
                this.onBeginGetPhonePositionDelegate = new BeginOperationDelegate(this.OnBeginGetPhonePosition);
            }
            if ((this.onEndGetPhonePositionDelegate == null)) {
                this.onEndGetPhonePositionDelegate = new EndOperationDelegate(this.OnEndGetPhonePosition);
            }
            if ((this.onGetPhonePositionCompletedDelegate == null)) {
                this.onGetPhonePositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhonePositionCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhonePositionDelegate, new object[] {
                        phoneNum,
                        Key}, this.onEndGetPhonePositionDelegate, this.onGetPhonePositionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetIDInformation(string ID, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIDInformation(ID, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDInfo Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetIDInformation(System.IAsyncResult result) {
            return base.Channel.EndGetIDInformation(result);
        }
        
        private System.IAsyncResult OnBeginGetIDInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetIDInformation(ID, Key, callback, asyncState);
        }
        
        private object[] OnEndGetIDInformation(System.IAsyncResult result) {
            IDInfo retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetIDInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetIDInformationCompleted(object state) {
            if ((this.GetIDInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetIDInformationCompleted(this, new GetIDInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetIDInformationAsync(string ID, string Key) {
            this.GetIDInformationAsync(ID, Key, null);
        }
        
        public void GetIDInformationAsync(string ID, string Key, object userState) {
            if ((this.onBeginGetIDInformationDelegate == null)) {
                this.onBeginGetIDInformationDelegate = new BeginOperationDelegate(this.OnBeginGetIDInformation);
            }
            if ((this.onEndGetIDInformationDelegate == null)) {
                this.onEndGetIDInformationDelegate = new EndOperationDelegate(this.OnEndGetIDInformation);
            }
            if ((this.onGetIDInformationCompletedDelegate == null)) {
                this.onGetIDInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIDInformationCompleted);
            }
            base.InvokeAsync(this.onBeginGetIDInformationDelegate, new object[] {
                        ID,
                        Key}, this.onEndGetIDInformationDelegate, this.onGetIDInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetIPInfo(string IPAddr, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIPInfo(IPAddr, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetIPInfo(System.IAsyncResult result) {
            return base.Channel.EndGetIPInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetIPInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string IPAddr = ((string)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetIPInfo(IPAddr, Key, callback, asyncState);
        }
        
        private object[] OnEndGetIPInfo(System.IAsyncResult result) {
            string retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetIPInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetIPInfoCompleted(object state) {
            if ((this.GetIPInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetIPInfoCompleted(this, new GetIPInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetIPInfoAsync(string IPAddr, string Key) {
            this.GetIPInfoAsync(IPAddr, Key, null);
        }
        
        public void GetIPInfoAsync(string IPAddr, string Key, object userState) {
            if ((this.onBeginGetIPInfoDelegate == null)) {
                this.onBeginGetIPInfoDelegate = new BeginOperationDelegate(this.OnBeginGetIPInfo);
            }
            if ((this.onEndGetIPInfoDelegate == null)) {
                this.onEndGetIPInfoDelegate = new EndOperationDelegate(this.OnEndGetIPInfo);
            }
            if ((this.onGetIPInfoCompletedDelegate == null)) {
                this.onGetIPInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIPInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetIPInfoDelegate, new object[] {
                        IPAddr,
                        Key}, this.onEndGetIPInfoDelegate, this.onGetIPInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginCheckServerStatus(string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckServerStatus(Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndCheckServerStatus(System.IAsyncResult result) {
            return base.Channel.EndCheckServerStatus(result);
        }
        
        private System.IAsyncResult OnBeginCheckServerStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Key = ((string)(inValues[0]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginCheckServerStatus(Key, callback, asyncState);
        }
        
        private object[] OnEndCheckServerStatus(System.IAsyncResult result) {
            string retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndCheckServerStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckServerStatusCompleted(object state) {
            if ((this.CheckServerStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckServerStatusCompleted(this, new CheckServerStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckServerStatusAsync(string Key) {
            this.CheckServerStatusAsync(Key, null);
        }
        
        public void CheckServerStatusAsync(string Key, object userState) {
            if ((this.onBeginCheckServerStatusDelegate == null)) {
                this.onBeginCheckServerStatusDelegate = new BeginOperationDelegate(this.OnBeginCheckServerStatus);
            }
            if ((this.onEndCheckServerStatusDelegate == null)) {
                this.onEndCheckServerStatusDelegate = new EndOperationDelegate(this.OnEndCheckServerStatus);
            }
            if ((this.onCheckServerStatusCompletedDelegate == null)) {
                this.onCheckServerStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckServerStatusCompleted);
            }
            base.InvokeAsync(this.onBeginCheckServerStatusDelegate, new object[] {
                        Key}, this.onEndCheckServerStatusDelegate, this.onCheckServerStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginAddInteresting(Interestings interest, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddInteresting(interest, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndAddInteresting(System.IAsyncResult result) {
            return base.Channel.EndAddInteresting(result);
        }
        
        private System.IAsyncResult OnBeginAddInteresting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Interestings interest = ((Interestings)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginAddInteresting(interest, Key, callback, asyncState);
        }
        
        private object[] OnEndAddInteresting(System.IAsyncResult result) {
            string retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndAddInteresting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddInterestingCompleted(object state) {
            if ((this.AddInterestingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddInterestingCompleted(this, new AddInterestingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddInterestingAsync(Interestings interest, string Key) {
            this.AddInterestingAsync(interest, Key, null);
        }
        
        public void AddInterestingAsync(Interestings interest, string Key, object userState) {
            if ((this.onBeginAddInterestingDelegate == null)) {
                this.onBeginAddInterestingDelegate = new BeginOperationDelegate(this.OnBeginAddInteresting);
            }
            if ((this.onEndAddInterestingDelegate == null)) {
                this.onEndAddInterestingDelegate = new EndOperationDelegate(this.OnEndAddInteresting);
            }
            if ((this.onAddInterestingCompletedDelegate == null)) {
                this.onAddInterestingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddInterestingCompleted);
            }
            base.InvokeAsync(this.onBeginAddInterestingDelegate, new object[] {
                        interest,
                        Key}, this.onEndAddInterestingDelegate, this.onAddInterestingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetInteretingList(int start, int length, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInteretingList(start, length, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Interestings> Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetInteretingList(System.IAsyncResult result) {
            return base.Channel.EndGetInteretingList(result);
        }
        
        private System.IAsyncResult OnBeginGetInteretingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int start = ((int)(inValues[0]));
            int length = ((int)(inValues[1]));
            string Key = ((string)(inValues[2]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetInteretingList(start, length, Key, callback, asyncState);
        }
        
        private object[] OnEndGetInteretingList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Interestings> retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetInteretingList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInteretingListCompleted(object state) {
            if ((this.GetInteretingListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInteretingListCompleted(this, new GetInteretingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInteretingListAsync(int start, int length, string Key) {
            this.GetInteretingListAsync(start, length, Key, null);
        }
        
        public void GetInteretingListAsync(int start, int length, string Key, object userState) {
            if ((this.onBeginGetInteretingListDelegate == null)) {
                this.onBeginGetInteretingListDelegate = new BeginOperationDelegate(this.OnBeginGetInteretingList);
            }
            if ((this.onEndGetInteretingListDelegate == null)) {
                this.onEndGetInteretingListDelegate = new EndOperationDelegate(this.OnEndGetInteretingList);
            }
            if ((this.onGetInteretingListCompletedDelegate == null)) {
                this.onGetInteretingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInteretingListCompleted);
            }
            base.InvokeAsync(this.onBeginGetInteretingListDelegate, new object[] {
                        start,
                        length,
                        Key}, this.onEndGetInteretingListDelegate, this.onGetInteretingListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetInterestListForMobile(int start, int length, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterestListForMobile(start, length, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Interestings> Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetInterestListForMobile(System.IAsyncResult result) {
            return base.Channel.EndGetInterestListForMobile(result);
        }
        
        private System.IAsyncResult OnBeginGetInterestListForMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int start = ((int)(inValues[0]));
            int length = ((int)(inValues[1]));
            string Key = ((string)(inValues[2]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetInterestListForMobile(start, length, Key, callback, asyncState);
        }
        
        private object[] OnEndGetInterestListForMobile(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Interestings> retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetInterestListForMobile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInterestListForMobileCompleted(object state) {
            if ((this.GetInterestListForMobileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInterestListForMobileCompleted(this, new GetInterestListForMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInterestListForMobileAsync(int start, int length, string Key) {
            this.GetInterestListForMobileAsync(start, length, Key, null);
        }
        
        public void GetInterestListForMobileAsync(int start, int length, string Key, object userState) {
            if ((this.onBeginGetInterestListForMobileDelegate == null)) {
                this.onBeginGetInterestListForMobileDelegate = new BeginOperationDelegate(this.OnBeginGetInterestListForMobile);
            }
            if ((this.onEndGetInterestListForMobileDelegate == null)) {
                this.onEndGetInterestListForMobileDelegate = new EndOperationDelegate(this.OnEndGetInterestListForMobile);
            }
            if ((this.onGetInterestListForMobileCompletedDelegate == null)) {
                this.onGetInterestListForMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInterestListForMobileCompleted);
            }
            base.InvokeAsync(this.onBeginGetInterestListForMobileDelegate, new object[] {
                        start,
                        length,
                        Key}, this.onEndGetInterestListForMobileDelegate, this.onGetInterestListForMobileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetInteresting(string guid, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInteresting(guid, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Interestings Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetInteresting(System.IAsyncResult result) {
            return base.Channel.EndGetInteresting(result);
        }
        
        private System.IAsyncResult OnBeginGetInteresting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetInteresting(guid, Key, callback, asyncState);
        }
        
        private object[] OnEndGetInteresting(System.IAsyncResult result) {
            Interestings retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetInteresting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInterestingCompleted(object state) {
            if ((this.GetInterestingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInterestingCompleted(this, new GetInterestingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInterestingAsync(string guid, string Key) {
            this.GetInterestingAsync(guid, Key, null);
        }
        
        public void GetInterestingAsync(string guid, string Key, object userState) {
            if ((this.onBeginGetInterestingDelegate == null)) {
                this.onBeginGetInterestingDelegate = new BeginOperationDelegate(this.OnBeginGetInteresting);
            }
            if ((this.onEndGetInterestingDelegate == null)) {
                this.onEndGetInterestingDelegate = new EndOperationDelegate(this.OnEndGetInteresting);
            }
            if ((this.onGetInterestingCompletedDelegate == null)) {
                this.onGetInterestingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInterestingCompleted);
            }
            base.InvokeAsync(this.onBeginGetInterestingDelegate, new object[] {
                        guid,
                        Key}, this.onEndGetInterestingDelegate, this.onGetInterestingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginGetCommentByInterestingId(string id, int start, int length, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommentByInterestingId(id, start, length, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Comment> Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndGetCommentByInterestingId(System.IAsyncResult result) {
            return base.Channel.EndGetCommentByInterestingId(result);
        }
        
        private System.IAsyncResult OnBeginGetCommentByInterestingId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string id = ((string)(inValues[0]));
            int start = ((int)(inValues[1]));
            int length = ((int)(inValues[2]));
            string Key = ((string)(inValues[3]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginGetCommentByInterestingId(id, start, length, Key, callback, asyncState);
        }
        
        private object[] OnEndGetCommentByInterestingId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Comment> retVal = ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndGetCommentByInterestingId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCommentByInterestingIdCompleted(object state) {
            if ((this.GetCommentByInterestingIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCommentByInterestingIdCompleted(this, new GetCommentByInterestingIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommentByInterestingIdAsync(string id, int start, int length, string Key) {
            this.GetCommentByInterestingIdAsync(id, start, length, Key, null);
        }
        
        public void GetCommentByInterestingIdAsync(string id, int start, int length, string Key, object userState) {
            if ((this.onBeginGetCommentByInterestingIdDelegate == null)) {
                this.onBeginGetCommentByInterestingIdDelegate = new BeginOperationDelegate(this.OnBeginGetCommentByInterestingId);
            }
            if ((this.onEndGetCommentByInterestingIdDelegate == null)) {
                this.onEndGetCommentByInterestingIdDelegate = new EndOperationDelegate(this.OnEndGetCommentByInterestingId);
            }
            if ((this.onGetCommentByInterestingIdCompletedDelegate == null)) {
                this.onGetCommentByInterestingIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommentByInterestingIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCommentByInterestingIdDelegate, new object[] {
                        id,
                        start,
                        length,
                        Key}, this.onEndGetCommentByInterestingIdDelegate, this.onGetCommentByInterestingIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.BeginAddComment(Comment comment, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddComment(comment, Key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService.EndAddComment(System.IAsyncResult result) {
            base.Channel.EndAddComment(result);
        }
        
        private System.IAsyncResult OnBeginAddComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Comment comment = ((Comment)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).BeginAddComment(comment, Key, callback, asyncState);
        }
        
        private object[] OnEndAddComment(System.IAsyncResult result) {
            ((Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService)(this)).EndAddComment(result);
            return null;
        }
        
        private void OnAddCommentCompleted(object state) {
            if ((this.AddCommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddCommentAsync(Comment comment, string Key) {
            this.AddCommentAsync(comment, Key, null);
        }
        
        public void AddCommentAsync(Comment comment, string Key, object userState) {
            if ((this.onBeginAddCommentDelegate == null)) {
                this.onBeginAddCommentDelegate = new BeginOperationDelegate(this.OnBeginAddComment);
            }
            if ((this.onEndAddCommentDelegate == null)) {
                this.onEndAddCommentDelegate = new EndOperationDelegate(this.OnEndAddComment);
            }
            if ((this.onAddCommentCompletedDelegate == null)) {
                this.onAddCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCommentCompleted);
            }
            base.InvokeAsync(this.onBeginAddCommentDelegate, new object[] {
                        comment,
                        Key}, this.onEndAddCommentDelegate, this.onAddCommentCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService CreateChannel() {
            return new Jalsalix001ToolsServiceClientChannel(this);
        }
        
        private class Jalsalix001ToolsServiceClientChannel : System.ServiceModel.ClientBase<Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService>.ChannelBase<Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService>, Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService {
            
            public Jalsalix001ToolsServiceClientChannel(System.ServiceModel.ClientBase<Wellavan.Jalsalix001ToolsService.IJalsalix001ToolsService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetWeather(string CityName, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = CityName;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetWeather", _args, callback, asyncState);
                return _result;
            }
            
            public Weather EndGetWeather(System.IAsyncResult result) {
                object[] _args = new object[0];
                Weather _result = ((Weather)(base.EndInvoke("GetWeather", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAstro(int AstroCount, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = AstroCount;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetAstro", _args, callback, asyncState);
                return _result;
            }
            
            public Astro EndGetAstro(System.IAsyncResult result) {
                object[] _args = new object[0];
                Astro _result = ((Astro)(base.EndInvoke("GetAstro", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPhonePosition(string phoneNum, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = phoneNum;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetPhonePosition", _args, callback, asyncState);
                return _result;
            }
            
            public PhoneNumInfo EndGetPhonePosition(System.IAsyncResult result) {
                object[] _args = new object[0];
                PhoneNumInfo _result = ((PhoneNumInfo)(base.EndInvoke("GetPhonePosition", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetIDInformation(string ID, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ID;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetIDInformation", _args, callback, asyncState);
                return _result;
            }
            
            public IDInfo EndGetIDInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                IDInfo _result = ((IDInfo)(base.EndInvoke("GetIDInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetIPInfo(string IPAddr, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = IPAddr;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetIPInfo", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetIPInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetIPInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckServerStatus(string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Key;
                System.IAsyncResult _result = base.BeginInvoke("CheckServerStatus", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCheckServerStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CheckServerStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddInteresting(Interestings interest, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = interest;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("AddInteresting", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAddInteresting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AddInteresting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInteretingList(int start, int length, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = start;
                _args[1] = length;
                _args[2] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetInteretingList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Interestings> EndGetInteretingList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Interestings> _result = ((System.Collections.ObjectModel.ObservableCollection<Interestings>)(base.EndInvoke("GetInteretingList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInterestListForMobile(int start, int length, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = start;
                _args[1] = length;
                _args[2] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetInterestListForMobile", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Interestings> EndGetInterestListForMobile(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Interestings> _result = ((System.Collections.ObjectModel.ObservableCollection<Interestings>)(base.EndInvoke("GetInterestListForMobile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInteresting(string guid, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = guid;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetInteresting", _args, callback, asyncState);
                return _result;
            }
            
            public Interestings EndGetInteresting(System.IAsyncResult result) {
                object[] _args = new object[0];
                Interestings _result = ((Interestings)(base.EndInvoke("GetInteresting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCommentByInterestingId(string id, int start, int length, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id;
                _args[1] = start;
                _args[2] = length;
                _args[3] = Key;
                System.IAsyncResult _result = base.BeginInvoke("GetCommentByInterestingId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Comment> EndGetCommentByInterestingId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Comment> _result = ((System.Collections.ObjectModel.ObservableCollection<Comment>)(base.EndInvoke("GetCommentByInterestingId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddComment(Comment comment, string Key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = comment;
                _args[1] = Key;
                System.IAsyncResult _result = base.BeginInvoke("AddComment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddComment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddComment", _args, result);
            }
        }
    }
}
