namespace MealPlanner.Data_Access {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Entities : ObjectContext {
        #region Constructors
        /// <summary>
        /// Initializes a new Entities object using the connection string found in the 'Entities' section of the application configuration file.
        /// </summary>
        public Entities() : 
                base("name=Entities", "Entities") {
            this.OnContextCreated();
        }
        /// <summary>
        /// Initialize a new Entities object.
        /// </summary>
        public Entities(string connectionString) : 
                base(connectionString, "Entities") {
            this.OnContextCreated();
        }
        /// <summary>
        /// Initialize a new Entities object.
        /// </summary>
        public Entities(EntityConnection connection) : 
                base(connection, "Entities") {
            this.OnContextCreated();
        }
        partial void OnContextCreated();
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<IngredientCategory> IngredientCategory {
            get {
                if ((this._IngredientCategory == null)) {
                    this._IngredientCategory = base.CreateQuery<IngredientCategory>("[IngredientCategory]", new ObjectParameter[0]);
                }
                return this._IngredientCategory;
            }
        }
        private ObjectQuery<IngredientCategory> _IngredientCategory;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Ingredients> Ingredients {
            get {
                if ((this._Ingredients == null)) {
                    this._Ingredients = base.CreateQuery<Ingredients>("[Ingredients]", new ObjectParameter[0]);
                }
                return this._Ingredients;
            }
        }
        private ObjectQuery<Ingredients> _Ingredients;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Instruction> Instruction {
            get {
                if ((this._Instruction == null)) {
                    this._Instruction = base.CreateQuery<Instruction>("[Instruction]", new ObjectParameter[0]);
                }
                return this._Instruction;
            }
        }
        private ObjectQuery<Instruction> _Instruction;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<MealType> MealType {
            get {
                if ((this._MealType == null)) {
                    this._MealType = base.CreateQuery<MealType>("[MealType]", new ObjectParameter[0]);
                }
                return this._MealType;
            }
        }
        private ObjectQuery<MealType> _MealType;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Metric> Metric {
            get {
                if ((this._Metric == null)) {
                    this._Metric = base.CreateQuery<Metric>("[Metric]", new ObjectParameter[0]);
                }
                return this._Metric;
            }
        }
        private ObjectQuery<Metric> _Metric;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Planner> Planner {
            get {
                if ((this._Planner == null)) {
                    this._Planner = base.CreateQuery<Planner>("[Planner]", new ObjectParameter[0]);
                }
                return this._Planner;
            }
        }
        private ObjectQuery<Planner> _Planner;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Recipe> Recipe {
            get {
                if ((this._Recipe == null)) {
                    this._Recipe = base.CreateQuery<Recipe>("[Recipe]", new ObjectParameter[0]);
                }
                return this._Recipe;
            }
        }
        private ObjectQuery<Recipe> _Recipe;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<RecipeCategory> RecipeCategory {
            get {
                if ((this._RecipeCategory == null)) {
                    this._RecipeCategory = base.CreateQuery<RecipeCategory>("[RecipeCategory]", new ObjectParameter[0]);
                }
                return this._RecipeCategory;
            }
        }
        private ObjectQuery<RecipeCategory> _RecipeCategory;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<RecipeIngredients> RecipeIngredients {
            get {
                if ((this._RecipeIngredients == null)) {
                    this._RecipeIngredients = base.CreateQuery<RecipeIngredients>("[RecipeIngredients]", new ObjectParameter[0]);
                }
                return this._RecipeIngredients;
            }
        }
        private ObjectQuery<RecipeIngredients> _RecipeIngredients;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<RecipeSection> RecipeSection {
            get {
                if ((this._RecipeSection == null)) {
                    this._RecipeSection = base.CreateQuery<RecipeSection>("[RecipeSection]", new ObjectParameter[0]);
                }
                return this._RecipeSection;
            }
        }
        private ObjectQuery<RecipeSection> _RecipeSection;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Adds a new object to the IngredientCategory EntitySet.
        /// </summary>
        public void AddToIngredientCategory(IngredientCategory ingredientCategory) {
            base.AddObject("IngredientCategory", ingredientCategory);
        }
        /// <summary>
        /// Adds a new object to the Ingredients EntitySet.
        /// </summary>
        public void AddToIngredients(Ingredients ingredients) {
            base.AddObject("Ingredients", ingredients);
        }
        /// <summary>
        /// Adds a new object to the Instruction EntitySet.
        /// </summary>
        public void AddToInstruction(Instruction instruction) {
            base.AddObject("Instruction", instruction);
        }
        /// <summary>
        /// Adds a new object to the MealType EntitySet.
        /// </summary>
        public void AddToMealType(MealType mealType) {
            base.AddObject("MealType", mealType);
        }
        /// <summary>
        /// Adds a new object to the Metric EntitySet.
        /// </summary>
        public void AddToMetric(Metric metric) {
            base.AddObject("Metric", metric);
        }
        /// <summary>
        /// Adds a new object to the Planner EntitySet.
        /// </summary>
        public void AddToPlanner(Planner planner) {
            base.AddObject("Planner", planner);
        }
        /// <summary>
        /// Adds a new object to the Recipe EntitySet.
        /// </summary>
        public void AddToRecipe(Recipe recipe) {
            base.AddObject("Recipe", recipe);
        }
        /// <summary>
        /// Adds a new object to the RecipeCategory EntitySet.
        /// </summary>
        public void AddToRecipeCategory(RecipeCategory recipeCategory) {
            base.AddObject("RecipeCategory", recipeCategory);
        }
        /// <summary>
        /// Adds a new object to the RecipeIngredients EntitySet.
        /// </summary>
        public void AddToRecipeIngredients(RecipeIngredients recipeIngredients) {
            base.AddObject("RecipeIngredients", recipeIngredients);
        }
        /// <summary>
        /// Adds a new object to the RecipeSection EntitySet.
        /// </summary>
        public void AddToRecipeSection(RecipeSection recipeSection) {
            base.AddObject("RecipeSection", recipeSection);
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="IngredientCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IngredientCategory : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new IngredientCategory object.
        /// </summary>
        /// <param name="categoryId">Initial value of the CategoryId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static IngredientCategory CreateIngredientCategory(System.Guid categoryId, string name, string description) {
            IngredientCategory ingredientCategory = new IngredientCategory();
            ingredientCategory.CategoryId = categoryId;
            ingredientCategory.Name = name;
            ingredientCategory.Description = description;
            return ingredientCategory;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid CategoryId {
            get {
                return this._CategoryId;
            }
            set {
                this.OnCategoryIdChanging(value);
                this.ReportPropertyChanging("CategoryId");
                this._CategoryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CategoryId");
                this.OnCategoryIdChanged();
            }
        }
        private System.Guid _CategoryId;
        partial void OnCategoryIdChanging(System.Guid value);
        partial void OnCategoryIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "RecipeCategory1", "Ingredients")]
        [SoapIgnore()]
        public EntityCollection<Ingredients> Ingredients {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Ingredients>("Model.RecipeCategory1", "Ingredients");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Ingredients>("Model.RecipeCategory1", "Ingredients", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Ingredients")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Ingredients : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new Ingredients object.
        /// </summary>
        /// <param name="ingredientId">Initial value of the IngredientId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static Ingredients CreateIngredients(System.Guid ingredientId, string name, string description) {
            Ingredients ingredients = new Ingredients();
            ingredients.IngredientId = ingredientId;
            ingredients.Name = name;
            ingredients.Description = description;
            return ingredients;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid IngredientId {
            get {
                return this._IngredientId;
            }
            set {
                this.OnIngredientIdChanging(value);
                this.ReportPropertyChanging("IngredientId");
                this._IngredientId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IngredientId");
                this.OnIngredientIdChanged();
            }
        }
        private System.Guid _IngredientId;
        partial void OnIngredientIdChanging(System.Guid value);
        partial void OnIngredientIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "RecipeCategory1", "IngredientCategory")]
        public IngredientCategory IngredientCategory {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<IngredientCategory>("Model.RecipeCategory1", "IngredientCategory").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<IngredientCategory>("Model.RecipeCategory1", "IngredientCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<IngredientCategory> IngredientCategoryReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<IngredientCategory>("Model.RecipeCategory1", "IngredientCategory");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<IngredientCategory>("Model.RecipeCategory1", "IngredientCategory", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "RecipeIngredients1", "RecipeIngredients")]
        public EntityCollection<RecipeIngredients> RecipeIngredients {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<RecipeIngredients>("Model.RecipeIngredients1", "RecipeIngredients");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<RecipeIngredients>("Model.RecipeIngredients1", "RecipeIngredients", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Instruction")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Instruction : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new Instruction object.
        /// </summary>
        /// <param name="instructionId">Initial value of the InstructionId property.</param>
        /// <param name="instruction1">Initial value of the Instruction1 property.</param>
        /// <param name="number">Initial value of the Number property.</param>
        /// <param name="recipeSectionId">Initial value of the RecipeSectionId property.</param>
        public static Instruction CreateInstruction(System.Guid instructionId, string instruction1, int number, System.Guid recipeSectionId) {
            Instruction instruction = new Instruction();
            instruction.InstructionId = instructionId;
            instruction.Instruction1 = instruction1;
            instruction.Number = number;
            instruction.RecipeSectionId = recipeSectionId;
            return instruction;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid InstructionId {
            get {
                return this._InstructionId;
            }
            set {
                this.OnInstructionIdChanging(value);
                this.ReportPropertyChanging("InstructionId");
                this._InstructionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InstructionId");
                this.OnInstructionIdChanged();
            }
        }
        private System.Guid _InstructionId;
        partial void OnInstructionIdChanging(System.Guid value);
        partial void OnInstructionIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Instruction1 {
            get {
                return this._Instruction1;
            }
            set {
                this.OnInstruction1Changing(value);
                this.ReportPropertyChanging("Instruction1");
                this._Instruction1 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Instruction1");
                this.OnInstruction1Changed();
            }
        }
        private string _Instruction1;
        partial void OnInstruction1Changing(string value);
        partial void OnInstruction1Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int Number {
            get {
                return this._Number;
            }
            set {
                this.OnNumberChanging(value);
                this.ReportPropertyChanging("Number");
                this._Number = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Number");
                this.OnNumberChanged();
            }
        }
        private int _Number;
        partial void OnNumberChanging(int value);
        partial void OnNumberChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid RecipeSectionId {
            get {
                return this._RecipeSectionId;
            }
            set {
                this.OnRecipeSectionIdChanging(value);
                this.ReportPropertyChanging("RecipeSectionId");
                this._RecipeSectionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecipeSectionId");
                this.OnRecipeSectionIdChanged();
            }
        }
        private System.Guid _RecipeSectionId;
        partial void OnRecipeSectionIdChanging(System.Guid value);
        partial void OnRecipeSectionIdChanged();
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="MealType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MealType : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new MealType object.
        /// </summary>
        /// <param name="mealTypeId">Initial value of the MealTypeId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static MealType CreateMealType(System.Guid mealTypeId, string name) {
            MealType mealType = new MealType();
            mealType.MealTypeId = mealTypeId;
            mealType.Name = name;
            return mealType;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid MealTypeId {
            get {
                return this._MealTypeId;
            }
            set {
                this.OnMealTypeIdChanging(value);
                this.ReportPropertyChanging("MealTypeId");
                this._MealTypeId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MealTypeId");
                this.OnMealTypeIdChanged();
            }
        }
        private System.Guid _MealTypeId;
        partial void OnMealTypeIdChanging(System.Guid value);
        partial void OnMealTypeIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "MealType1", "Planner")]
        public EntityCollection<Planner> Planner {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Planner>("Model.MealType1", "Planner");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Planner>("Model.MealType1", "Planner", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Metric")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Metric : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new Metric object.
        /// </summary>
        /// <param name="metricId">Initial value of the MetricId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static Metric CreateMetric(System.Guid metricId, string name, string description) {
            Metric metric = new Metric();
            metric.MetricId = metricId;
            metric.Name = name;
            metric.Description = description;
            return metric;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid MetricId {
            get {
                return this._MetricId;
            }
            set {
                this.OnMetricIdChanging(value);
                this.ReportPropertyChanging("MetricId");
                this._MetricId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MetricId");
                this.OnMetricIdChanged();
            }
        }
        private System.Guid _MetricId;
        partial void OnMetricIdChanging(System.Guid value);
        partial void OnMetricIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "Metric1", "RecipeIngredients")]
        public EntityCollection<RecipeIngredients> RecipeIngredients {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<RecipeIngredients>("Model.Metric1", "RecipeIngredients");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<RecipeIngredients>("Model.Metric1", "RecipeIngredients", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Planner")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Planner : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new Planner object.
        /// </summary>
        /// <param name="plannerId">Initial value of the PlannerId property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        public static Planner CreatePlanner(System.Guid plannerId, global::System.DateTime date) {
            Planner planner = new Planner();
            planner.PlannerId = plannerId;
            planner.Date = date;
            return planner;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid PlannerId {
            get {
                return this._PlannerId;
            }
            set {
                this.OnPlannerIdChanging(value);
                this.ReportPropertyChanging("PlannerId");
                this._PlannerId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PlannerId");
                this.OnPlannerIdChanged();
            }
        }
        private System.Guid _PlannerId;
        partial void OnPlannerIdChanging(System.Guid value);
        partial void OnPlannerIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date {
            get {
                return this._Date;
            }
            set {
                this.OnDateChanging(value);
                this.ReportPropertyChanging("Date");
                this._Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
                this.OnDateChanged();
            }
        }
        private global::System.DateTime _Date;
        partial void OnDateChanging(global::System.DateTime value);
        partial void OnDateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> Servings {
            get {
                return this._Servings;
            }
            set {
                this.OnServingsChanging(value);
                this.ReportPropertyChanging("Servings");
                this._Servings = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Servings");
                this.OnServingsChanged();
            }
        }
        private Nullable<int> _Servings;
        partial void OnServingsChanging(Nullable<int> value);
        partial void OnServingsChanged();
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "MealType1", "MealType")]
        public MealType MealType {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MealType>("Model.MealType1", "MealType").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MealType>("Model.MealType1", "MealType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MealType> MealTypeReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MealType>("Model.MealType1", "MealType");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MealType>("Model.MealType1", "MealType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "Recipe1", "Recipe")]
        public Recipe Recipe {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipe>("Model.Recipe1", "Recipe").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipe>("Model.Recipe1", "Recipe").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Recipe> RecipeReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipe>("Model.Recipe1", "Recipe");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Recipe>("Model.Recipe1", "Recipe", value);
                }
            }
        }
        #endregion
    }
}
