-- The schema of MealPlanner.db: sqlite3 MealPlanner.db < MealPlanner.sql
-- Guids are stored as text (BinaryGUID=False in the connection string). Foreign keys are checked
-- when the transaction commits, so rows saved together may be inserted in any order.

CREATE TABLE RecipeCategory (
    CategoryId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar NOT NULL
);

CREATE TABLE Recipe (
    RecipeId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar NOT NULL,
    Description nvarchar NOT NULL,
    Added datetime NOT NULL,
    CategoryId uniqueidentifier NULL REFERENCES RecipeCategory (CategoryId) ON DELETE SET NULL DEFERRABLE INITIALLY DEFERRED,
    Servings int NOT NULL
);

CREATE TABLE RecipeSection (
    SectionId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar NOT NULL,
    RecipeId uniqueidentifier NOT NULL REFERENCES Recipe (RecipeId) ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED
);

CREATE TABLE IngredientCategory (
    CategoryId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar NOT NULL,
    Description nvarchar NOT NULL
);

CREATE TABLE Ingredients (
    IngredientId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar NOT NULL,
    Description nvarchar NOT NULL,
    CategoryId uniqueidentifier NULL REFERENCES IngredientCategory (CategoryId) DEFERRABLE INITIALLY DEFERRED
);

CREATE TABLE Metric (
    MetricId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar NOT NULL,
    Description nvarchar NOT NULL
);

CREATE TABLE RecipeIngredients (
    RecipeIngredientId uniqueidentifier NOT NULL PRIMARY KEY,
    RecipeSectionId uniqueidentifier NOT NULL REFERENCES RecipeSection (SectionId) ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED,
    Amount decimal NOT NULL,
    IngredientId uniqueidentifier NOT NULL REFERENCES Ingredients (IngredientId) ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED,
    MetricId uniqueidentifier NOT NULL REFERENCES Metric (MetricId) DEFERRABLE INITIALLY DEFERRED
);

CREATE TABLE Instruction (
    InstructionId uniqueidentifier NOT NULL PRIMARY KEY,
    Instruction nvarchar NOT NULL,
    Number int NOT NULL,
    RecipeSectionId uniqueidentifier NOT NULL REFERENCES RecipeSection (SectionId) ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED
);

CREATE TABLE MealType (
    MealTypeId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar NOT NULL
);

CREATE TABLE Planner (
    PlannerId uniqueidentifier NOT NULL PRIMARY KEY,
    Date datetime NOT NULL,
    Servings int NULL,
    MealTypeId uniqueidentifier NULL REFERENCES MealType (MealTypeId) DEFERRABLE INITIALLY DEFERRED,
    RecipeId uniqueidentifier NULL REFERENCES Recipe (RecipeId) ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED
);
