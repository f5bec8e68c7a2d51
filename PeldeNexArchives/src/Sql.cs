/*
 * Holds fixed SQL text for querying archive items, plus a helper for column aliases.
 * Command.Select, Command.From and Command.OrderBy combine into an item query. Select names
 * Category and Location from the TREE_CATEGORY and TREE_LOCATION joins, so it works only with that
 * FROM text, which FromString.ItemSearch repeats word for word.
 * CoalesceString.MarketValue.LastValue supplies a column expression that refers to [ITEM].[Id], so
 * it needs ITEM in the FROM clause.
 */
using System;


namespace PeldeNex.Archives {
    public class Sql {
        //#########################
        //## Alias
        //#########################
        public class Alias {
            public static string ToString(bool _Alias,
                                          string _AliasName,
                                          string _DefaultAliasName) {//{{{
                // Returns "" when _Alias is false. A non-empty name lacking " as " gets that
                // prefix, so "Total" becomes " as Total", while " as Total" is kept as is. An
                // empty name yields _DefaultAliasName exactly as given, without adding " as ".
                string Result = "";
                if (_Alias) {
                    if (_AliasName != string.Empty) {
                        Result = _AliasName;
                        if (Result.IndexOf(" as ") == -1) Result = " as " + Result;
                    } else Result = _DefaultAliasName;
                }
                return Result;
            }//}}}
        }

        //#########################
        //## Expression
        //#########################
        public class Expression {
            //#####################
            //## Item
            //#####################
            public class Item {
                //############################
                //## Command
                //############################
                public class Command {
                    //########################
                    //## Property
                    //########################
                    public static String OrderBy = "ORDER BY [ITEM].[Code], [ITEM].[Designation], [ITEM].[Title]";
                    //####################
                    //## Select
                    //####################
                    public class Select {
                        public static string ToString() {
                            return ("SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Id_Category], [ITEM].[Id_Location], [Code], [Designation], [Title], [Medium], [Origin], [Author], [Condition], [ReleaseDate], [ArchivingDate], [Keyword], [Description], [Comment], [TREE_CATEGORY].[NodeFullPath] as Category, [TREE_LOCATION].[NodeFullPath] as Location");
                        }
                    }
                    //####################
                    //## From
                    //####################
                    public class From {
                        public static string ToString() {
                            // The LEFT JOINs keep items that have no category or location; for
                            // those items, Category and Location come back NULL.
                            return ("FROM [ITEM] LEFT JOIN [CUSTOMLAB] ON [ITEM].[Id_File] = [CUSTOMLAB].[Id_File] LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[ITEM].[Id_Category] LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[ITEM].[Id_Location]");
                        }
                    }
                }
                //######################
                //## WhereString
                //######################
                public class WhereString {
                }
                //##########################
                //## FromString
                //##########################
                public class FromString {
                    public static string ItemSearch() {
                        return ("FROM [ITEM] LEFT JOIN [CUSTOMLAB] ON [ITEM].[Id_File] = [CUSTOMLAB].[Id_File] LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[ITEM].[Id_Category] LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[ITEM].[Id_Location]");
                    }
                }
                //##########################
                //## CoalesceString
                //##########################
                public class CoalesceString {
                    //#####################
                    //## MarketValue
                    //#####################
                    public class MarketValue {
                        public static string LastValue() {
                            // For each item, takes the Amount on its latest ValueDate, turns a
                            // missing value into 0.00 and rounds to 2 decimals under the alias
                            // MarketValue. For example, 10.5 on one date and 12.346 on a later
                            // date give 12.35.
                            return "ROUND(COALESCE((SELECT [MARKETVALUE].[Amount] FROM [MARKETVALUE] WHERE [MARKETVALUE].[Id_Item] = [ITEM].[Id] AND [MARKETVALUE].[ValueDate]=(SELECT MAX([MARKETVALUE].[ValueDate]) FROM [MARKETVALUE] WHERE [MARKETVALUE].[Id_Item]=[ITEM].[Id])), 0.00), 2) as MarketValue";
                        }
                    }
                }
            }
        }
    }
}
