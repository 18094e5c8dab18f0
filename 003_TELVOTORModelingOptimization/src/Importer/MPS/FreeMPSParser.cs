/*
 * Parses the tokens of a free-format MPS model into an ANTLR CommonTree, with one
 * recursive-descent method per grammar rule. modell is the entry rule. It calls name, rows,
 * columns and rhs in that fixed order, then ranges, bounds and sos only when their indicator token
 * comes next, and finally endata and EOF. Each rule method records its first token, builds a
 * subtree through the shared adaptor, post-processes it and stamps its token range; the caller
 * then adds that subtree to its own root, where nil-rooted results are spread into the caller's
 * children. Column, rhs, ranges and bounds cards are rebuilt into nested name/value subtrees,
 * while the RHS, RANGES, BOUNDS and SOS indicator tokens stay plain siblings ahead of their cards.
 * All rules share the input stream, the adaptor and the follow stack in state, so every PushFollow
 * is paired with the decrement right after its call.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= System.Collections.Stack;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;

namespace TELVOTOR.Modeling.Optimization.Importer.MPS
{
/// <summary>
/// Callers build it on an ITokenStream and call modell() to get the tree of a whole model. The
/// other rule methods are public too and can parse a single section if the stream is positioned at
/// its first token. No rule here reports or recovers from a RecognitionException; each one throws
/// it on to its caller.
/// </summary>
internal class FreeMPSParser : Parser
{
    /// <summary>
    /// Display names indexed by token type: entry i names the token whose constant below is i. For
    /// example, tokenNames[5] is "IDENTIFIER" and tokenNames[15] is "NUMERICALVALUE". The first
    /// four entries fill type slots 0 to 3, which the ANTLR runtime reserves. Reordering this array
    /// without changing the constants would mislabel tokens in every error message built from
    /// TokenNames.
    /// </summary>
    public static readonly string[] tokenNames = new string[] {
        "<invalid>", "<EOR>", "<DOWN>", "<UP>", "NAMEINDICATORCARD", "IDENTIFIER", "KEYWORDFREE", "ROWINDICATORCARD", "COLUMNINDICATORCARD", "RHSINDICATORCARD", "RANGESINDICATORCARD", "BOUNDSINDICATORCARD", "SOSINDICATORCARD", "ENDATAINDICATORCARD", "ROWTYPE", "NUMERICALVALUE", "BOUNDKEY", "SOSTYPE", "KEYWORDMARKER", "STARTMARKER", "ENDMARKER", "LETTER", "CHARACTER", "WS", "DIGIT", "DIGITS", "LINE_COMMENT"
    };
    /// <summary>
    /// Token type codes compared against input.LA(k) and passed to Match. Each value must equal the
    /// index of the same name in tokenNames and the type numbers the lexer assigns, or every
    /// decision in this class would test the wrong tokens. The rules here match only types 4 to 20
    /// plus EOF.
    /// </summary>
    public const int RHSINDICATORCARD = 9;
    public const int ENDATAINDICATORCARD = 13;
    public const int BOUNDKEY = 16;
    public const int CHARACTER = 22;
    public const int KEYWORDFREE = 6;
    /// <summary>
    /// The runtime's end-of-input type; modell matches it as its very last step, so input that goes
    /// on after the ENDATA card does not parse as a model.
    /// </summary>
    public const int EOF = -1;
    public const int SOSINDICATORCARD = 12;
    public const int ROWTYPE = 14;
    public const int BOUNDSINDICATORCARD = 11;
    public const int NAMEINDICATORCARD = 4;
    public const int STARTMARKER = 19;
    public const int IDENTIFIER = 5;
    public const int LETTER = 21;
    public const int WS = 23;
    public const int KEYWORDMARKER = 18;
    public const int LINE_COMMENT = 26;
    public const int SOSTYPE = 17;
    public const int COLUMNINDICATORCARD = 8;
    public const int DIGITS = 25;
    public const int DIGIT = 24;
    public const int ROWINDICATORCARD = 7;
    public const int NUMERICALVALUE = 15;
    public const int RANGESINDICATORCARD = 10;
    public const int ENDMARKER = 20;

        /// <summary>
        /// Starts with a fresh RecognizerSharedState, which holds the follow stack and the
        /// error-recovery flag that every rule reads and updates.
        /// </summary>
        public FreeMPSParser(ITokenStream input)
    		: this(input, new RecognizerSharedState()) {
        }

        /// <summary>
        /// Taking an existing RecognizerSharedState lets the caller hand in the state object the
        /// base Parser keeps its follow stack and error flags in.
        /// </summary>
        public FreeMPSParser(ITokenStream input, RecognizerSharedState state)
    		: base(input, state) {
            // The body of InitializeCyclicDFAs is empty, because every decision in this class is
            // made with inline LA(k) checks rather than DFA tables.
            InitializeCyclicDFAs();

        }

    /// <summary>
    /// Factory for every tree node the rules create. Each rule casts what it returns to CommonTree,
    /// so any replacement adaptor must produce CommonTree nodes or the casts throw
    /// InvalidCastException.
    /// </summary>
    protected ITreeAdaptor adaptor = new CommonTreeAdaptor();

    /// <summary>
    /// Swap the adaptor before calling a rule, not during a parse. Subtrees already built by one
    /// adaptor are combined by whichever adaptor is current when the caller adds them.
    /// </summary>
    public ITreeAdaptor TreeAdaptor
    {
        get { return this.adaptor; }
        set { this.adaptor = value; }
    }

    /// <summary>
    /// The base recognizer uses these names to turn token types into readable text in error
    /// messages.
    /// </summary>
    override public string[] TokenNames {
    		get { return FreeMPSParser.tokenNames; }
    }

    /// <summary>
    /// Reported by the base recognizer as the grammar's file name in diagnostics.
    /// </summary>
    override public string GrammarFileName {
    		get { return "FreeMPS.g";}
    }

    public class block_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Every *_return class follows this pattern: Start and Stop, inherited from
        /// ParserRuleReturnScope, hold the first and last token the rule consumed, and Tree holds
        /// the node the rule built.
        /// </summary>
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            // The setter casts to CommonTree, so assigning any other tree type throws
            // InvalidCastException.
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "block"
    public FreeMPSParser.block_return block() // throws RecognitionException [1]
    {   
        // Parses a marker-delimited group inside COLUMNS: a start marker, then one or more column
        // cards or nested groups, then an end marker. It returns a nil-rooted flat list. For
        // example, "M1 KEYWORDMARKER STARTMARKER", "X1 R1 1", "M1 KEYWORDMARKER ENDMARKER" gives
        // [M1, STARTMARKER, (X1 (R1 1)), ENDMARKER]. Because a nested group's list is spread into
        // its parent, nesting shows only through the order of the STARTMARKER and ENDMARKER nodes.
        FreeMPSParser.block_return retval = new FreeMPSParser.block_return();
        // LT(1) is read before anything is consumed, so Start is the first token of this group.
        // SetTokenBoundaries needs it later.
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        FreeMPSParser.startmarker_return startmarker1 = default(FreeMPSParser.startmarker_return);

        FreeMPSParser.columndatacard_return columndatacard2 = default(FreeMPSParser.columndatacard_return);

        FreeMPSParser.block_return block3 = default(FreeMPSParser.block_return);

        FreeMPSParser.endmarker_return endmarker4 = default(FreeMPSParser.endmarker_return);



        try 
    	{
            {
            	// A nil node collects the children. When it holds more than one child,
            	// RulePostProcessing keeps it as a list root, so the caller receives every child
            	// rather than a single subtree.
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// Pushes the follow set for the element after this call so the base parser can use
            	// it for error recovery. The decrement after the call pops it; a missing pop would
            	// leave stale sets on the stack for every later rule.
            	PushFollow(FOLLOW_startmarker_in_block587);
            	startmarker1 = startmarker();
            	state.followingStackPointer--;

            	// startmarker's list is nil-rooted, so its IDENTIFIER, STARTMARKER and optional
            	// SOSTYPE nodes join this block's children directly rather than as one subtree.
            	adaptor.AddChild(root_0, startmarker1.Tree);
            	// cnt2 counts completed passes. It makes the loop a one-or-more repetition:
            	// leaving before any card or nested group has been parsed is an error.
            	int cnt2 = 0;
            	bool loop2 = true;
            	do 
            	{
            	    // Value 3 means "neither alternative", which the default branch of the switch
            	    // treats as the exit from the loop.
            	    int alt2 = 3;
            	    int LA2_0 = input.LA(1);

            	    // Up to four tokens of lookahead tell the three cases apart. IDENTIFIER
            	    // IDENTIFIER starts a column card. IDENTIFIER KEYWORDMARKER STARTMARKER, or
            	    // the same after a leading SOSTYPE, starts a nested group. Anything else, such
            	    // as IDENTIFIER KEYWORDMARKER ENDMARKER, ends the loop so the end marker can
            	    // be parsed.
            	    if ( (LA2_0 == IDENTIFIER) )
            	    {
            	        int LA2_2 = input.LA(2);

            	        if ( (LA2_2 == KEYWORDMARKER) )
            	        {
            	            int LA2_5 = input.LA(3);

            	            // IDENTIFIER KEYWORDMARKER followed by anything other than STARTMARKER
            	            // leaves alt2 at 3. That is how this group's own end marker stops the
            	            // loop instead of being taken as a nested start.
            	            if ( (LA2_5 == STARTMARKER) )
            	            {
            	                alt2 = 2;
            	            }


            	        }
            	        else if ( (LA2_2 == IDENTIFIER) )
            	        {
            	            alt2 = 1;
            	        }


            	    }
            	    else if ( (LA2_0 == SOSTYPE) && (input.LA(2) == IDENTIFIER) && (input.LA(3) == KEYWORDMARKER && input.LA(4) == STARTMARKER) )
            	    {
            	        // A SOSTYPE-prefixed start marker needs all four tokens checked. A lone
            	        // SOSTYPE in front of an end marker must fall through to the exit instead.
            	        alt2 = 2;
            	    }


            	    switch (alt2) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_columndatacard_in_block590);
            			    	columndatacard2 = columndatacard();
            			    	state.followingStackPointer--;

            			    	adaptor.AddChild(root_0, columndatacard2.Tree);

            			    }
            			    break;
            			case 2 :
            			    {
            			    	// Recursion handles nesting: the inner call consumes its own start
            			    	// marker, cards and end marker before this loop looks at the next
            			    	// token.
            			    	PushFollow(FOLLOW_block_in_block594);
            			    	block3 = block();
            			    	state.followingStackPointer--;

            			    	adaptor.AddChild(root_0, block3.Tree);

            			    }
            			    break;

            			default:
            			    // After at least one item, an unrecognised token ends the loop
            			    // normally and control moves to the end marker.
            			    if ( cnt2 >= 1 )
            			    {
            			        loop2 = false;
            			        break;
            			    }
            		        // Reached only when the first token after the start marker fits
            		        // neither alternative, meaning the group is empty.
            		        EarlyExitException eee2 =
            		            new EarlyExitException(20, input);
            		        throw eee2;
            	    }
            	    // This also runs on the exiting pass. That does no harm, because loop2 is
            	    // already false and the count is not used after the loop.
            	    cnt2++;
            	} while (loop2);

            	// endmarker keeps only the ENDMARKER node. The marker's name and KEYWORDMARKER are
            	// consumed without being put into the tree.
            	PushFollow(FOLLOW_endmarker_in_block598);
            	endmarker4 = endmarker();
            	state.followingStackPointer--;

            	adaptor.AddChild(root_0, endmarker4.Tree);

            }

            // LT(-1) is the last token consumed, so Start to Stop spans exactly the tokens of this
            // group.
            retval.Stop = input.LT(-1);

            	// RulePostProcessing collapses a nil root holding exactly one child to that child.
            	// A block always has at least four children, so it stays a nil-rooted list.
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		// Stamps the start and stop token positions onto the result node, so tree
            		// consumers can map it back to input positions.
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	// The exception leaves the rule as is. The partly built tree is discarded, and the
           	// follow set pushed for the failing call is not popped here.
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "block"

    public class bounds_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "bounds"
    public FreeMPSParser.bounds_return bounds() // throws RecognitionException [1]
    {   
        // Parses the BOUNDS section: the indicator token, then one or more bound cards. The
        // indicator is added as a child, not made the root. In the tree from modell, the
        // BOUNDSINDICATORCARD node is therefore a sibling just before the bound card subtrees, not
        // their parent.
        FreeMPSParser.bounds_return retval = new FreeMPSParser.bounds_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken BOUNDSINDICATORCARD5 = null;
        FreeMPSParser.boundsdatacards_return boundsdatacards6 = default(FreeMPSParser.boundsdatacards_return);

        CommonTree BOUNDSINDICATORCARD5_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// Match consumes the token only if its type is BOUNDSINDICATORCARD. The follow set
            	// passed with it is what the base parser consults if the token does not match.
            	BOUNDSINDICATORCARD5=(IToken)Match(input,BOUNDSINDICATORCARD,FOLLOW_BOUNDSINDICATORCARD_in_bounds182); 
            		BOUNDSINDICATORCARD5_tree = (CommonTree)adaptor.Create(BOUNDSINDICATORCARD5);
            		adaptor.AddChild(root_0, BOUNDSINDICATORCARD5_tree);


            	// boundsdatacards requires at least one BOUNDKEY-led card, so a BOUNDS indicator
            	// with no cards after it fails.
            	PushFollow(FOLLOW_boundsdatacards_in_bounds184);
            	boundsdatacards6 = boundsdatacards();
            	state.followingStackPointer--;

            	// The card list comes back nil-rooted, or as a single subtree when there is only
            	// one card. Either way, AddChild places each card subtree directly after the
            	// indicator node.
            	adaptor.AddChild(root_0, boundsdatacards6.Tree);

            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "bounds"

    public class boundsdatacard_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "boundsdatacard"
    public FreeMPSParser.boundsdatacard_return boundsdatacard() // throws RecognitionException [1]
    {   
        // Parses one bound card: BOUNDKEY k, a set name n, a variable IDENTIFIER v and an optional
        // NUMERICALVALUE nv. It rebuilds them as (n (v k nv?)). For example, k=UP, n=BND, v=X1,
        // nv=4 becomes (BND (X1 UP 4)). A card without a number becomes (BND (X1 UP)).
        FreeMPSParser.boundsdatacard_return retval = new FreeMPSParser.boundsdatacard_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken BOUNDKEY7 = null;
        IToken set8 = null;
        IToken IDENTIFIER9 = null;
        IToken NUMERICALVALUE10 = null;

        CommonTree BOUNDKEY7_tree=null;
        CommonTree set8_tree=null;
        CommonTree IDENTIFIER9_tree=null;
        CommonTree NUMERICALVALUE10_tree=null;
        // These per-type streams collect each token as it is matched. The rebuilt tree, however,
        // is assembled from the labelled streams created after parsing, one per captured token.
        RewriteRuleTokenStream stream_BOUNDKEY = new RewriteRuleTokenStream(adaptor,"token BOUNDKEY");
        RewriteRuleTokenStream stream_IDENTIFIER = new RewriteRuleTokenStream(adaptor,"token IDENTIFIER");
        RewriteRuleTokenStream stream_NUMERICALVALUE = new RewriteRuleTokenStream(adaptor,"token NUMERICALVALUE");
        RewriteRuleTokenStream stream_BOUNDSINDICATORCARD = new RewriteRuleTokenStream(adaptor,"token BOUNDSINDICATORCARD");

        try 
    	{
            {
            	BOUNDKEY7=(IToken)Match(input,BOUNDKEY,FOLLOW_BOUNDKEY_in_boundsdatacard499);  
            	stream_BOUNDKEY.Add(BOUNDKEY7);

            	// The set-name slot accepts either an IDENTIFIER or a BOUNDSINDICATORCARD token.
            	// Whichever one is matched is kept in set8 and later becomes the root n of the
            	// card's subtree.
            	int alt3 = 2;
            	int LA3_0 = input.LA(1);

            	if ( (LA3_0 == IDENTIFIER) )
            	{
            	    alt3 = 1;
            	}
            	else if ( (LA3_0 == BOUNDSINDICATORCARD) )
            	{
            	    alt3 = 2;
            	}
            	else 
            	{
            	    // Any other token at the name position has no alternative at all. The
            	    // exception is thrown at once, with the card's BOUNDKEY already consumed.
            	    NoViableAltException nvae_d3s0 =
            	        new NoViableAltException("", 18, 0, input);

            	    throw nvae_d3s0;
            	}
            	switch (alt3) 
            	{
            	    case 1 :
            	        {
            	        	set8=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_boundsdatacard504);  
            	        	stream_IDENTIFIER.Add(set8);


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	set8=(IToken)Match(input,BOUNDSINDICATORCARD,FOLLOW_BOUNDSINDICATORCARD_in_boundsdatacard510);  
            	        	stream_BOUNDSINDICATORCARD.Add(set8);


            	        }
            	        break;

            	}

            	IDENTIFIER9=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_boundsdatacard515);  
            	stream_IDENTIFIER.Add(IDENTIFIER9);

            	// One token of lookahead decides whether a value follows. If the next token is not
            	// NUMERICALVALUE, the card ends after the variable name and NUMERICALVALUE10 stays
            	// null.
            	int alt4 = 2;
            	int LA4_0 = input.LA(1);

            	if ( (LA4_0 == NUMERICALVALUE) )
            	{
            	    alt4 = 1;
            	}
            	switch (alt4) 
            	{
            	    case 1 :
            	        {
            	        	NUMERICALVALUE10=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_boundsdatacard519);  
            	        	stream_NUMERICALVALUE.Add(NUMERICALVALUE10);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	retval.Tree = root_0;
            	// Each labelled stream wraps one captured token. A null token, such as a missing
            	// value, gives an empty stream, so HasNext returns false for it.
            	RewriteRuleTokenStream stream_v = new RewriteRuleTokenStream(adaptor, "token v", IDENTIFIER9);
            	RewriteRuleTokenStream stream_n = new RewriteRuleTokenStream(adaptor, "token n", set8);
            	RewriteRuleTokenStream stream_k = new RewriteRuleTokenStream(adaptor, "token k", BOUNDKEY7);
            	RewriteRuleTokenStream stream_nv = new RewriteRuleTokenStream(adaptor, "token nv", NUMERICALVALUE10);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// A fresh nil root is started because every node of the parsed tokens is recreated
            	// from the labelled streams. root_0 from the matching phase is not reused.
            	root_0 = (CommonTree)adaptor.GetNilNode();
            	{
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.GetNilNode();
            	    // BecomeRoot on an empty nil node simply returns the new node, so root_1 is
            	    // the node for the set name n.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(stream_n.NextNode(), root_1);

            	    CommonTree root_2 = (CommonTree)adaptor.GetNilNode();
            	    // root_2 is the variable node v. Its children are the bound key and, when
            	    // present, the value.
            	    root_2 = (CommonTree)adaptor.BecomeRoot(stream_v.NextNode(), root_2);

            	    adaptor.AddChild(root_2, stream_k.NextNode());
            	    // The value child is added only when a NUMERICALVALUE was matched. Without
            	    // this check, NextNode on the empty stream would throw.
            	    if ( stream_nv.HasNext() )
            	    {
            	        adaptor.AddChild(root_2, stream_nv.NextNode());

            	    }
            	    // Resetting makes the optional stream readable again, which is needed only if
            	    // the same rewrite were evaluated once more.
            	    stream_nv.Reset();

            	    adaptor.AddChild(root_1, root_2);

            	    // root_0 then holds just root_1, so RulePostProcessing below turns the result
            	    // into the (n ...) subtree itself.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}


            	retval.Tree = root_0;retval.Tree = root_0;}

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "boundsdatacard"

    public class boundsdatacards_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "boundsdatacards"
    public FreeMPSParser.boundsdatacards_return boundsdatacards() // throws RecognitionException [1]
    {   
        // Collects one or more bound cards into one list. The loop runs as long as the next token
        // is BOUNDKEY. A single card comes back as its own subtree, and two or more come back
        // under a nil root.
        FreeMPSParser.boundsdatacards_return retval = new FreeMPSParser.boundsdatacards_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        FreeMPSParser.boundsdatacard_return boundsdatacard11 = default(FreeMPSParser.boundsdatacard_return);



        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// cnt5 makes at least one card mandatory. The first token after the BOUNDS
            	// indicator must be a BOUNDKEY, or an EarlyExitException is thrown.
            	int cnt5 = 0;
            	bool loop5 = true;
            	do 
            	{
            	    int alt5 = 2;
            	    int LA5_0 = input.LA(1);

            	    // Only BOUNDKEY continues the loop. The next section's indicator, or ENDATA,
            	    // ends it after one or more cards.
            	    if ( (LA5_0 == BOUNDKEY) )
            	    {
            	        alt5 = 1;
            	    }


            	    switch (alt5) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_boundsdatacard_in_boundsdatacards296);
            			    	boundsdatacard11 = boundsdatacard();
            			    	state.followingStackPointer--;

            			    	// Each card is a single (n ...) subtree, so it is added as one
            			    	// child of the list.
            			    	adaptor.AddChild(root_0, boundsdatacard11.Tree);

            			    }
            			    break;

            			default:
            			    if ( cnt5 >= 1 )
            			    {
            			        loop5 = false;
            			        break;
            			    }
            		        EarlyExitException eee5 =
            		            new EarlyExitException(12, input);
            		        throw eee5;
            	    }
            	    cnt5++;
            	} while (loop5);



            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "boundsdatacards"

    public class columndatacard_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "columndatacard"
    public FreeMPSParser.columndatacard_return columndatacard() // throws RecognitionException [1]
    {   
        // Parses one column card: the column name v, a row name l1 with its value nv1, and an
        // optional second pair l2/nv2. It builds (v (l1 nv1) (l2 nv2)?). For example, "X1 R1 3.5
        // R2 -1" becomes (X1 (R1 3.5) (R2 -1)), and "X1 R1 3.5" becomes (X1 (R1 3.5)).
        FreeMPSParser.columndatacard_return retval = new FreeMPSParser.columndatacard_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken IDENTIFIER12 = null;
        IToken IDENTIFIER13 = null;
        IToken NUMERICALVALUE14 = null;
        IToken IDENTIFIER15 = null;
        IToken NUMERICALVALUE16 = null;

        CommonTree IDENTIFIER12_tree=null;
        CommonTree IDENTIFIER13_tree=null;
        CommonTree NUMERICALVALUE14_tree=null;
        CommonTree IDENTIFIER15_tree=null;
        CommonTree NUMERICALVALUE16_tree=null;
        RewriteRuleTokenStream stream_IDENTIFIER = new RewriteRuleTokenStream(adaptor,"token IDENTIFIER");
        RewriteRuleTokenStream stream_NUMERICALVALUE = new RewriteRuleTokenStream(adaptor,"token NUMERICALVALUE");

        try 
    	{
            {
            	// The first IDENTIFIER is the column name. The caller has already seen IDENTIFIER
            	// IDENTIFIER ahead, which is why this rule was chosen.
            	IDENTIFIER12=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_columndatacard313);  
            	stream_IDENTIFIER.Add(IDENTIFIER12);

            	IDENTIFIER13=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_columndatacard317);  
            	stream_IDENTIFIER.Add(IDENTIFIER13);

            	NUMERICALVALUE14=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_columndatacard321);  
            	stream_NUMERICALVALUE.Add(NUMERICALVALUE14);

            	int alt6 = 2;
            	int LA6_0 = input.LA(1);

            	// The second pair is taken only when the next two tokens are IDENTIFIER then
            	// NUMERICALVALUE. For "X1 R1 1 X2 R1 2", the lookahead after 1 is X2 R1 (two
            	// identifiers), so this card ends and X2 starts the next one.
            	if ( (LA6_0 == IDENTIFIER) && (input.LA(2) == NUMERICALVALUE) )
            	{
            	    alt6 = 1;
            	}
            	switch (alt6) 
            	{
            	    case 1 :
            	        {
            	        	IDENTIFIER15=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_columndatacard326);  
            	        	stream_IDENTIFIER.Add(IDENTIFIER15);

            	        	NUMERICALVALUE16=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_columndatacard330);  
            	        	stream_NUMERICALVALUE.Add(NUMERICALVALUE16);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	retval.Tree = root_0;
            	// NUMERICALVALUE16 and IDENTIFIER15 are both null or both set, because they are
            	// matched together above. Their streams are therefore empty together.
            	RewriteRuleTokenStream stream_nv2 = new RewriteRuleTokenStream(adaptor, "token nv2", NUMERICALVALUE16);
            	RewriteRuleTokenStream stream_v = new RewriteRuleTokenStream(adaptor, "token v", IDENTIFIER12);
            	RewriteRuleTokenStream stream_nv1 = new RewriteRuleTokenStream(adaptor, "token nv1", NUMERICALVALUE14);
            	RewriteRuleTokenStream stream_l2 = new RewriteRuleTokenStream(adaptor, "token l2", IDENTIFIER15);
            	RewriteRuleTokenStream stream_l1 = new RewriteRuleTokenStream(adaptor, "token l1", IDENTIFIER13);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.GetNilNode();
            	{
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.GetNilNode();
            	    // The column name becomes the root of the card, and each row/value pair below
            	    // it is its own two-node subtree.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(stream_v.NextNode(), root_1);

            	    {
            	    CommonTree root_2 = (CommonTree)adaptor.GetNilNode();
            	    root_2 = (CommonTree)adaptor.BecomeRoot(stream_l1.NextNode(), root_2);

            	    // The first pair is mandatory, so these streams always hold one token and
            	    // NextNode cannot fail here.
            	    adaptor.AddChild(root_2, stream_nv1.NextNode());

            	    adaptor.AddChild(root_1, root_2);
            	    }
            	    // The two optional streams are non-empty exactly when the second pair was
            	    // matched. Either test alone gives the same result.
            	    if ( stream_l2.HasNext() || stream_nv2.HasNext() )
            	    {
            	        {
            	        CommonTree root_2 = (CommonTree)adaptor.GetNilNode();
            	        root_2 = (CommonTree)adaptor.BecomeRoot(stream_l2.NextNode(), root_2);

            	        adaptor.AddChild(root_2, stream_nv2.NextNode());

            	        adaptor.AddChild(root_1, root_2);
            	        }

            	    }
            	    stream_l2.Reset();
            	    stream_nv2.Reset();

            	    // After post-processing, the card's result is the (v ...) subtree itself,
            	    // because root_0 ends up with exactly one child.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}


            	retval.Tree = root_0;retval.Tree = root_0;}

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "columndatacard"

    public class columndatacards_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "columndatacards"
    public FreeMPSParser.columndatacards_return columndatacards() // throws RecognitionException [1]
    {   
        // Parses the body of COLUMNS: one or more column cards or marker-delimited groups, in any
        // order. Each result is spread or added as a child of a nil list, so the section's cards
        // and group contents end up side by side.
        FreeMPSParser.columndatacards_return retval = new FreeMPSParser.columndatacards_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        FreeMPSParser.columndatacard_return columndatacard17 = default(FreeMPSParser.columndatacard_return);

        FreeMPSParser.block_return block18 = default(FreeMPSParser.block_return);



        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	int cnt7 = 0;
            	bool loop7 = true;
            	do 
            	{
            	    // The loop exits on any token that starts neither a card nor a group, normally
            	    // the RHS indicator.
            	    int alt7 = 3;
            	    int LA7_0 = input.LA(1);

            	    if ( (LA7_0 == IDENTIFIER) )
            	    {
            	        int LA7_2 = input.LA(2);

            	        // This decision uses two tokens, not three: IDENTIFIER KEYWORDMARKER
            	        // always goes to block, whose startmarker then requires STARTMARKER as the
            	        // third token. An end marker reaching this level is therefore parsed as a
            	        // start marker and fails at the ENDMARKER token.
            	        if ( (LA7_2 == IDENTIFIER) )
            	        {
            	            alt7 = 1;
            	        }
            	        else if ( (LA7_2 == KEYWORDMARKER) )
            	        {
            	            alt7 = 2;
            	        }


            	    }
            	    else if ( (LA7_0 == SOSTYPE) )
            	    {
            	        // Any SOSTYPE commits to a group here, without checking the tokens after
            	        // it.
            	        alt7 = 2;
            	    }


            	    switch (alt7) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_columndatacard_in_columndatacards249);
            			    	columndatacard17 = columndatacard();
            			    	state.followingStackPointer--;

            			    	adaptor.AddChild(root_0, columndatacard17.Tree);

            			    }
            			    break;
            			case 2 :
            			    {
            			    	// Each group parses and returns its own start marker, cards and
            			    	// end marker, so this loop never sees marker lines directly.
            			    	PushFollow(FOLLOW_block_in_columndatacards253);
            			    	block18 = block();
            			    	state.followingStackPointer--;

            			    	adaptor.AddChild(root_0, block18.Tree);

            			    }
            			    break;

            			default:
            			    // Stops once something has been parsed. An empty COLUMNS body falls
            			    // through to the EarlyExitException below.
            			    if ( cnt7 >= 1 )
            			    {
            			        loop7 = false;
            			        break;
            			    }
            		        EarlyExitException eee7 =
            		            new EarlyExitException(9, input);
            		        throw eee7;
            	    }
            	    cnt7++;
            	} while (loop7);



            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "columndatacards"

    public class columns_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "columns"
    public FreeMPSParser.columns_return columns() // throws RecognitionException [1]
    {   
        // Parses the COLUMNS section with the indicator as the root of all column content. Unlike
        // RHS, RANGES and BOUNDS, its cards are therefore children of the COLUMNINDICATORCARD node
        // rather than its siblings.
        FreeMPSParser.columns_return retval = new FreeMPSParser.columns_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken COLUMNINDICATORCARD19 = null;
        FreeMPSParser.columndatacards_return columndatacards20 = default(FreeMPSParser.columndatacards_return);

        CommonTree COLUMNINDICATORCARD19_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	COLUMNINDICATORCARD19=(IToken)Match(input,COLUMNINDICATORCARD,FOLLOW_COLUMNINDICATORCARD_in_columns133); 
            		COLUMNINDICATORCARD19_tree = (CommonTree)adaptor.Create(COLUMNINDICATORCARD19);
            		// BecomeRoot makes the indicator node the root, replacing the empty nil node.
            		// Every child added afterwards hangs under COLUMNINDICATORCARD.
            		root_0 = (CommonTree)adaptor.BecomeRoot(COLUMNINDICATORCARD19_tree, root_0);


            	PushFollow(FOLLOW_columndatacards_in_columns136);
            	columndatacards20 = columndatacards();
            	state.followingStackPointer--;

            	// The body list is nil-rooted, so its cards and marker nodes become direct
            	// children of the indicator.
            	adaptor.AddChild(root_0, columndatacards20.Tree);

            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "columns"

    public class endata_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "endata"
    public FreeMPSParser.endata_return endata() // throws RecognitionException [1]
    {   
        // Matches the single ENDATA indicator token and returns it as a one-node tree. modell
        // calls this rule but does not keep the result.
        FreeMPSParser.endata_return retval = new FreeMPSParser.endata_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken ENDATAINDICATORCARD21 = null;

        CommonTree ENDATAINDICATORCARD21_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// Nothing follows ENDATA inside this rule. End of input is checked by modell
            	// afterwards.
            	ENDATAINDICATORCARD21=(IToken)Match(input,ENDATAINDICATORCARD,FOLLOW_ENDATAINDICATORCARD_in_endata216); 
            		ENDATAINDICATORCARD21_tree = (CommonTree)adaptor.Create(ENDATAINDICATORCARD21);
            		adaptor.AddChild(root_0, ENDATAINDICATORCARD21_tree);


            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "endata"

    public class endmarker_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "endmarker"
    public FreeMPSParser.endmarker_return endmarker() // throws RecognitionException [1]
    {   
        // Parses a group end marker: an optional SOSTYPE, the marker name, KEYWORDMARKER and
        // ENDMARKER. Only the ENDMARKER node is added to the tree, so RulePostProcessing returns
        // that single node.
        FreeMPSParser.endmarker_return retval = new FreeMPSParser.endmarker_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken ENDMARKER30 = null;

        CommonTree ENDMARKER30_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// The SOSTYPE is optional and is chosen by one token of lookahead. It is matched
            	// without creating a node.
            	int alt1 = 2;
            	int LA1_0 = input.LA(1);

            	if ( (LA1_0 == SOSTYPE) )
            	{
            	    alt1 = 1;
            	}
            	switch (alt1) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,SOSTYPE,FOLLOW_SOSTYPE_in_endmarker628); 

            	        }
            	        break;

            	}

            	// The marker name is consumed but not kept. Nothing in the tree ties an end marker
            	// to the name of its start marker.
            	Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_endmarker633); 

            	Match(input,KEYWORDMARKER,FOLLOW_KEYWORDMARKER_in_endmarker636); 

            	// The ENDMARKER node is the one thing a tree consumer sees to close the innermost
            	// open group.
            	ENDMARKER30=(IToken)Match(input,ENDMARKER,FOLLOW_ENDMARKER_in_endmarker639); 
            		ENDMARKER30_tree = (CommonTree)adaptor.Create(ENDMARKER30);
            		adaptor.AddChild(root_0, ENDMARKER30_tree);


            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "endmarker"

    public class memberdeclarationcard_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "memberdeclarationcard"
    public FreeMPSParser.memberdeclarationcard_return memberdeclarationcard() // throws RecognitionException [1]
    {   
        // Parses one member line of a special ordered set: an IDENTIFIER followed by a
        // NUMERICALVALUE. Both are added as sibling nodes under a nil root, so the caller receives
        // them as two separate children rather than as a pair.
        FreeMPSParser.memberdeclarationcard_return retval = new FreeMPSParser.memberdeclarationcard_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken IDENTIFIER32 = null;
        IToken NUMERICALVALUE33 = null;

        CommonTree IDENTIFIER32_tree=null;
        CommonTree NUMERICALVALUE33_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// The caller chose this rule on seeing IDENTIFIER, so only the NUMERICALVALUE
            	// match can fail here.
            	IDENTIFIER32=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_memberdeclarationcard571); 
            		IDENTIFIER32_tree = (CommonTree)adaptor.Create(IDENTIFIER32);
            		adaptor.AddChild(root_0, IDENTIFIER32_tree);


            	NUMERICALVALUE33=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_memberdeclarationcard573); 
            		NUMERICALVALUE33_tree = (CommonTree)adaptor.Create(NUMERICALVALUE33);
            		adaptor.AddChild(root_0, NUMERICALVALUE33_tree);


            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "memberdeclarationcard"

    public class modell_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "modell"
    public FreeMPSParser.modell_return modell() // throws RecognitionException [1]
    {   
        // Entry rule for a whole model. The section order is fixed: NAME, ROWS, COLUMNS, RHS, then
        // optional RANGES, BOUNDS and SOS in that order, then ENDATA and end of input. The result
        // is a nil root whose children are, in order, the NAME subtree, the ROWS subtree, the
        // COLUMNS subtree, the RHS indicator followed by its cards, and the optional sections laid
        // out the same way as RHS.
        FreeMPSParser.modell_return retval = new FreeMPSParser.modell_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken EOF40 = null;
        FreeMPSParser.name_return name34 = default(FreeMPSParser.name_return);

        FreeMPSParser.rows_return rows35 = default(FreeMPSParser.rows_return);

        FreeMPSParser.columns_return columns36 = default(FreeMPSParser.columns_return);

        FreeMPSParser.rhs_return rhs37 = default(FreeMPSParser.rhs_return);

        FreeMPSParser.ranges_return ranges38 = default(FreeMPSParser.ranges_return);

        FreeMPSParser.bounds_return bounds39 = default(FreeMPSParser.bounds_return);

        FreeMPSParser.sos_return sos41 = default(FreeMPSParser.sos_return);


        CommonTree EOF40_tree=null;

        try 
    	{
            {
            	// The model root stays nil because it always ends up with several children.
            	// Consumers walk its children in order.
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// name, rows, columns and rhs have no lookahead guard, so each of these sections
            	// is mandatory. A model without an RHS section fails inside rhs().
            	PushFollow(FOLLOW_name_in_modell57);
            	name34 = name();
            	state.followingStackPointer--;

            	adaptor.AddChild(root_0, name34.Tree);
            	PushFollow(FOLLOW_rows_in_modell59);
            	rows35 = rows();
            	state.followingStackPointer--;

            	adaptor.AddChild(root_0, rows35.Tree);
            	PushFollow(FOLLOW_columns_in_modell61);
            	columns36 = columns();
            	state.followingStackPointer--;

            	adaptor.AddChild(root_0, columns36.Tree);
            	PushFollow(FOLLOW_rhs_in_modell63);
            	rhs37 = rhs();
            	state.followingStackPointer--;

            	// rhs returns a nil-rooted list, so the RHS indicator and each rhs card become
            	// separate children of the model root.
            	adaptor.AddChild(root_0, rhs37.Tree);
            	// Each optional section is entered only if its indicator is the very next token. A
            	// section written out of order, such as BOUNDS before RANGES, is not taken here,
            	// and ENDATA is then expected in its place.
            	int alt9 = 2;
            	int LA9_0 = input.LA(1);

            	if ( (LA9_0 == RANGESINDICATORCARD) )
            	{
            	    alt9 = 1;
            	}
            	switch (alt9) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_ranges_in_modell65);
            	        	ranges38 = ranges();
            	        	state.followingStackPointer--;

            	        	adaptor.AddChild(root_0, ranges38.Tree);

            	        }
            	        break;

            	}

            	int alt10 = 2;
            	int LA10_0 = input.LA(1);

            	if ( (LA10_0 == BOUNDSINDICATORCARD) )
            	{
            	    alt10 = 1;
            	}
            	switch (alt10) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_bounds_in_modell68);
            	        	bounds39 = bounds();
            	        	state.followingStackPointer--;

            	        	adaptor.AddChild(root_0, bounds39.Tree);

            	        }
            	        break;

            	}

            	// The SOS section is tried last, so it can only appear directly before ENDATA.
            	int alt11 = 2;
            	int LA11_0 = input.LA(1);

            	if ( (LA11_0 == SOSINDICATORCARD) )
            	{
            	    alt11 = 1;
            	}
            	switch (alt11) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_sos_in_modell71);
            	        	sos41 = sos();
            	        	state.followingStackPointer--;

            	        	adaptor.AddChild(root_0, sos41.Tree);

            	        }
            	        break;

            	}

            	// The endata result is discarded, so the ENDATA indicator does not appear in the
            	// model tree. The EOF token matched next is not added either.
            	PushFollow(FOLLOW_endata_in_modell74);
            	endata();
            	state.followingStackPointer--;

            	// Requiring EOF makes the rule fail if any token remains after ENDATA, instead of
            	// returning a tree for only part of the input.
            	EOF40=(IToken)Match(input,EOF,FOLLOW_EOF_in_modell77); 

            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "modell"

    public class name_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "name"
    public FreeMPSParser.name_return name() // throws RecognitionException [1]
    {   
        // Parses the NAME section: the indicator becomes the root, with an optional model name and
        // an optional KEYWORDFREE token as children, in that order. For example, NAMEINDICATORCARD
        // M KEYWORDFREE gives (NAME M KEYWORDFREE), and a bare indicator gives a lone node.
        FreeMPSParser.name_return retval = new FreeMPSParser.name_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken NAMEINDICATORCARD43 = null;
        IToken IDENTIFIER44 = null;
        IToken KEYWORDFREE45 = null;

        CommonTree NAMEINDICATORCARD43_tree=null;
        CommonTree IDENTIFIER44_tree=null;
        CommonTree KEYWORDFREE45_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	NAMEINDICATORCARD43=(IToken)Match(input,NAMEINDICATORCARD,FOLLOW_NAMEINDICATORCARD_in_name89); 
            		NAMEINDICATORCARD43_tree = (CommonTree)adaptor.Create(NAMEINDICATORCARD43);
            		// The indicator is made the root, so the name and the free keyword hang under
            		// it rather than beside it.
            		root_0 = (CommonTree)adaptor.BecomeRoot(NAMEINDICATORCARD43_tree, root_0);


            	// Each optional part is checked with one token of lookahead. A KEYWORDFREE token
            	// before the name would be taken as the keyword, and the name that follows is then
            	// left for rows() to reject.
            	int alt12 = 2;
            	int LA12_0 = input.LA(1);

            	if ( (LA12_0 == IDENTIFIER) )
            	{
            	    alt12 = 1;
            	}
            	switch (alt12) 
            	{
            	    case 1 :
            	        {
            	        	IDENTIFIER44=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_name93); 
            	        		IDENTIFIER44_tree = (CommonTree)adaptor.Create(IDENTIFIER44);
            	        		adaptor.AddChild(root_0, IDENTIFIER44_tree);


            	        }
            	        break;

            	}

            	int alt13 = 2;
            	int LA13_0 = input.LA(1);

            	if ( (LA13_0 == KEYWORDFREE) )
            	{
            	    alt13 = 1;
            	}
            	switch (alt13) 
            	{
            	    case 1 :
            	        {
            	        	KEYWORDFREE45=(IToken)Match(input,KEYWORDFREE,FOLLOW_KEYWORDFREE_in_name98); 
            	        		KEYWORDFREE45_tree = (CommonTree)adaptor.Create(KEYWORDFREE45);
            	        		adaptor.AddChild(root_0, KEYWORDFREE45_tree);


            	        }
            	        break;

            	}


            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "name"

    public class ranges_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "ranges"
    public FreeMPSParser.ranges_return ranges() // throws RecognitionException [1]
    {   
        // Parses the RANGES section: the indicator, then one or more range cards. As with RHS and
        // BOUNDS, the indicator is a sibling before the card subtrees, not their root.
        FreeMPSParser.ranges_return retval = new FreeMPSParser.ranges_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken RANGESINDICATORCARD46 = null;
        FreeMPSParser.rangesdatacards_return rangesdatacards47 = default(FreeMPSParser.rangesdatacards_return);

        CommonTree RANGESINDICATORCARD46_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	RANGESINDICATORCARD46=(IToken)Match(input,RANGESINDICATORCARD,FOLLOW_RANGESINDICATORCARD_in_ranges166); 
            		RANGESINDICATORCARD46_tree = (CommonTree)adaptor.Create(RANGESINDICATORCARD46);
            		adaptor.AddChild(root_0, RANGESINDICATORCARD46_tree);


            	PushFollow(FOLLOW_rangesdatacards_in_ranges168);
            	rangesdatacards47 = rangesdatacards();
            	state.followingStackPointer--;

            	adaptor.AddChild(root_0, rangesdatacards47.Tree);

            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "ranges"

    public class rangesdatacard_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "rangesdatacard"
    public FreeMPSParser.rangesdatacard_return rangesdatacard() // throws RecognitionException [1]
    {   
        // Parses one range card. Its shape is the same as an rhs card: a set name n, a row l1 with
        // value nv1, and an optional second pair. It builds (n (l1 nv1) (l2 nv2)?). For example,
        // "RNG R1 5" becomes (RNG (R1 5)).
        FreeMPSParser.rangesdatacard_return retval = new FreeMPSParser.rangesdatacard_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken set48 = null;
        IToken IDENTIFIER49 = null;
        IToken NUMERICALVALUE50 = null;
        IToken IDENTIFIER51 = null;
        IToken NUMERICALVALUE52 = null;

        CommonTree set48_tree=null;
        CommonTree IDENTIFIER49_tree=null;
        CommonTree NUMERICALVALUE50_tree=null;
        CommonTree IDENTIFIER51_tree=null;
        CommonTree NUMERICALVALUE52_tree=null;
        RewriteRuleTokenStream stream_IDENTIFIER = new RewriteRuleTokenStream(adaptor,"token IDENTIFIER");
        RewriteRuleTokenStream stream_RANGESINDICATORCARD = new RewriteRuleTokenStream(adaptor,"token RANGESINDICATORCARD");
        RewriteRuleTokenStream stream_NUMERICALVALUE = new RewriteRuleTokenStream(adaptor,"token NUMERICALVALUE");

        try 
    	{
            {
            	// The set-name slot accepts an IDENTIFIER or the RANGESINDICATORCARD token itself.
            	// The matched token becomes the root n of the card's subtree.
            	int alt14 = 2;
            	int LA14_0 = input.LA(1);

            	if ( (LA14_0 == IDENTIFIER) )
            	{
            	    alt14 = 1;
            	}
            	else if ( (LA14_0 == RANGESINDICATORCARD) )
            	{
            	    alt14 = 2;
            	}
            	else 
            	{
            	    // A token that is neither an identifier nor the indicator ends the parse with
            	    // NoViableAltException.
            	    NoViableAltException nvae_d14s0 =
            	        new NoViableAltException("", 16, 0, input);

            	    throw nvae_d14s0;
            	}
            	switch (alt14) 
            	{
            	    case 1 :
            	        {
            	        	set48=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_rangesdatacard437);  
            	        	stream_IDENTIFIER.Add(set48);


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	set48=(IToken)Match(input,RANGESINDICATORCARD,FOLLOW_RANGESINDICATORCARD_in_rangesdatacard443);  
            	        	stream_RANGESINDICATORCARD.Add(set48);


            	        }
            	        break;

            	}

            	IDENTIFIER49=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_rangesdatacard448);  
            	stream_IDENTIFIER.Add(IDENTIFIER49);

            	NUMERICALVALUE50=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_rangesdatacard452);  
            	stream_NUMERICALVALUE.Add(NUMERICALVALUE50);

            	int alt15 = 2;
            	int LA15_0 = input.LA(1);

            	// Two tokens of lookahead decide whether a second pair follows. IDENTIFIER
            	// followed by anything other than NUMERICALVALUE is left as the set name of the
            	// next range card.
            	if ( (LA15_0 == IDENTIFIER) )
            	{
            	    int LA15_1 = input.LA(2);

            	    if ( (LA15_1 == NUMERICALVALUE) )
            	    {
            	        alt15 = 1;
            	    }
            	}
            	switch (alt15) 
            	{
            	    case 1 :
            	        {
            	        	IDENTIFIER51=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_rangesdatacard457);  
            	        	stream_IDENTIFIER.Add(IDENTIFIER51);

            	        	NUMERICALVALUE52=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_rangesdatacard461);  
            	        	stream_NUMERICALVALUE.Add(NUMERICALVALUE52);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	retval.Tree = root_0;
            	// The second-pair streams are empty when IDENTIFIER51 and NUMERICALVALUE52 were
            	// never matched, and that emptiness drives the HasNext check below.
            	RewriteRuleTokenStream stream_nv2 = new RewriteRuleTokenStream(adaptor, "token nv2", NUMERICALVALUE52);
            	RewriteRuleTokenStream stream_nv1 = new RewriteRuleTokenStream(adaptor, "token nv1", NUMERICALVALUE50);
            	RewriteRuleTokenStream stream_l2 = new RewriteRuleTokenStream(adaptor, "token l2", IDENTIFIER51);
            	RewriteRuleTokenStream stream_n = new RewriteRuleTokenStream(adaptor, "token n", set48);
            	RewriteRuleTokenStream stream_l1 = new RewriteRuleTokenStream(adaptor, "token l1", IDENTIFIER49);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.GetNilNode();
            	{
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.GetNilNode();
            	    // The set name is the root of each range card, so every card carries its own
            	    // set name.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(stream_n.NextNode(), root_1);

            	    {
            	    CommonTree root_2 = (CommonTree)adaptor.GetNilNode();
            	    root_2 = (CommonTree)adaptor.BecomeRoot(stream_l1.NextNode(), root_2);

            	    adaptor.AddChild(root_2, stream_nv1.NextNode());

            	    adaptor.AddChild(root_1, root_2);
            	    }
            	    // True only when the optional pair was parsed. Both tokens are matched
            	    // together, so the two streams are empty or non-empty together.
            	    if ( stream_nv2.HasNext() || stream_l2.HasNext() )
            	    {
            	        {
            	        CommonTree root_2 = (CommonTree)adaptor.GetNilNode();
            	        root_2 = (CommonTree)adaptor.BecomeRoot(stream_l2.NextNode(), root_2);

            	        adaptor.AddChild(root_2, stream_nv2.NextNode());

            	        adaptor.AddChild(root_1, root_2);
            	        }

            	    }
            	    stream_nv2.Reset();
            	    stream_l2.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}


            	retval.Tree = root_0;retval.Tree = root_0;}

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "rangesdatacard"

    public class rangesdatacards_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "rangesdatacards"
    public FreeMPSParser.rangesdatacards_return rangesdatacards() // throws RecognitionException [1]
    {   
        // Collects one or more range cards. The loop continues while the next token is IDENTIFIER
        // or RANGESINDICATORCARD, and stops at anything else, such as the BOUNDS or ENDATA
        // indicator.
        FreeMPSParser.rangesdatacards_return retval = new FreeMPSParser.rangesdatacards_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        FreeMPSParser.rangesdatacard_return rangesdatacard53 = default(FreeMPSParser.rangesdatacard_return);



        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	int cnt16 = 0;
            	bool loop16 = true;
            	do 
            	{
            	    int alt16 = 2;
            	    int LA16_0 = input.LA(1);

            	    // A RANGESINDICATORCARD token here is taken as the set name of a further card,
            	    // not as a new section.
            	    if ( (LA16_0 == IDENTIFIER || LA16_0 == RANGESINDICATORCARD) )
            	    {
            	        alt16 = 1;
            	    }


            	    switch (alt16) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_rangesdatacard_in_rangesdatacards282);
            			    	rangesdatacard53 = rangesdatacard();
            			    	state.followingStackPointer--;

            			    	adaptor.AddChild(root_0, rangesdatacard53.Tree);

            			    }
            			    break;

            			default:
            			    // An empty RANGES section falls through to the EarlyExitException
            			    // below, because at least one card is required.
            			    if ( cnt16 >= 1 )
            			    {
            			        loop16 = false;
            			        break;
            			    }
            		        EarlyExitException eee16 =
            		            new EarlyExitException(11, input);
            		        throw eee16;
            	    }
            	    cnt16++;
            	} while (loop16);



            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "rangesdatacards"

    public class rhs_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "rhs"
    public FreeMPSParser.rhs_return rhs() // throws RecognitionException [1]
    {   
        // Parses the RHS section: the indicator, then one or more rhs cards. Because AddChild is
        // used instead of BecomeRoot, the RHSINDICATORCARD node ends up as a sibling before the
        // card subtrees in the model tree.
        FreeMPSParser.rhs_return retval = new FreeMPSParser.rhs_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken RHSINDICATORCARD54 = null;
        FreeMPSParser.rhsdatacards_return rhsdatacards55 = default(FreeMPSParser.rhsdatacards_return);

        CommonTree RHSINDICATORCARD54_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	RHSINDICATORCARD54=(IToken)Match(input,RHSINDICATORCARD,FOLLOW_RHSINDICATORCARD_in_rhs150); 
            		RHSINDICATORCARD54_tree = (CommonTree)adaptor.Create(RHSINDICATORCARD54);
            		adaptor.AddChild(root_0, RHSINDICATORCARD54_tree);


            	// At least one rhs card must follow the indicator, or rhsdatacards throws an
            	// EarlyExitException.
            	PushFollow(FOLLOW_rhsdatacards_in_rhs152);
            	rhsdatacards55 = rhsdatacards();
            	state.followingStackPointer--;

            	adaptor.AddChild(root_0, rhsdatacards55.Tree);

            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "rhs"

    public class rhsdatacard_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "rhsdatacard"
    public FreeMPSParser.rhsdatacard_return rhsdatacard() // throws RecognitionException [1]
    {   
        // Parses one rhs card: the set name n, a row l1 with value nv1, and an optional second
        // row/value pair. It builds (n (l1 nv1) (l2 nv2)?). For example, "RHS1 R1 10 R2 20"
        // becomes (RHS1 (R1 10) (R2 20)).
        FreeMPSParser.rhsdatacard_return retval = new FreeMPSParser.rhsdatacard_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken set56 = null;
        IToken IDENTIFIER57 = null;
        IToken NUMERICALVALUE58 = null;
        IToken IDENTIFIER59 = null;
        IToken NUMERICALVALUE60 = null;

        CommonTree set56_tree=null;
        CommonTree IDENTIFIER57_tree=null;
        CommonTree NUMERICALVALUE58_tree=null;
        CommonTree IDENTIFIER59_tree=null;
        CommonTree NUMERICALVALUE60_tree=null;
        RewriteRuleTokenStream stream_IDENTIFIER = new RewriteRuleTokenStream(adaptor,"token IDENTIFIER");
        RewriteRuleTokenStream stream_RHSINDICATORCARD = new RewriteRuleTokenStream(adaptor,"token RHSINDICATORCARD");
        RewriteRuleTokenStream stream_NUMERICALVALUE = new RewriteRuleTokenStream(adaptor,"token NUMERICALVALUE");

        try 
    	{
            {
            	// The set-name slot accepts IDENTIFIER or the RHSINDICATORCARD token. Whichever is
            	// matched is stored in set56 and becomes the root of the card.
            	int alt17 = 2;
            	int LA17_0 = input.LA(1);

            	if ( (LA17_0 == IDENTIFIER) )
            	{
            	    alt17 = 1;
            	}
            	else if ( (LA17_0 == RHSINDICATORCARD) )
            	{
            	    alt17 = 2;
            	}
            	else 
            	{
            	    // Reached when the next token can start neither form of the set name. The
            	    // exception leaves the rule, and the parse, at once.
            	    NoViableAltException nvae_d17s0 =
            	        new NoViableAltException("", 14, 0, input);

            	    throw nvae_d17s0;
            	}
            	switch (alt17) 
            	{
            	    case 1 :
            	        {
            	        	set56=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_rhsdatacard373);  
            	        	stream_IDENTIFIER.Add(set56);


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	set56=(IToken)Match(input,RHSINDICATORCARD,FOLLOW_RHSINDICATORCARD_in_rhsdatacard379);  
            	        	stream_RHSINDICATORCARD.Add(set56);


            	        }
            	        break;

            	}

            	IDENTIFIER57=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_rhsdatacard384);  
            	stream_IDENTIFIER.Add(IDENTIFIER57);

            	NUMERICALVALUE58=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_rhsdatacard388);  
            	stream_NUMERICALVALUE.Add(NUMERICALVALUE58);

            	int alt18 = 2;
            	int LA18_0 = input.LA(1);

            	// For "RHS1 R1 10 RHS1 R2 20", the lookahead after 10 is RHS1 R2, two identifiers,
            	// so no second pair is taken. The card ends and RHS1 starts the next card.
            	if ( (LA18_0 == IDENTIFIER) )
            	{
            	    int LA18_1 = input.LA(2);

            	    if ( (LA18_1 == NUMERICALVALUE) )
            	    {
            	        alt18 = 1;
            	    }
            	}
            	switch (alt18) 
            	{
            	    case 1 :
            	        {
            	        	IDENTIFIER59=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_rhsdatacard393);  
            	        	stream_IDENTIFIER.Add(IDENTIFIER59);

            	        	NUMERICALVALUE60=(IToken)Match(input,NUMERICALVALUE,FOLLOW_NUMERICALVALUE_in_rhsdatacard397);  
            	        	stream_NUMERICALVALUE.Add(NUMERICALVALUE60);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	retval.Tree = root_0;
            	// These labelled streams wrap the captured tokens. The two for the second pair
            	// hold nothing when that pair was absent.
            	RewriteRuleTokenStream stream_nv2 = new RewriteRuleTokenStream(adaptor, "token nv2", NUMERICALVALUE60);
            	RewriteRuleTokenStream stream_nv1 = new RewriteRuleTokenStream(adaptor, "token nv1", NUMERICALVALUE58);
            	RewriteRuleTokenStream stream_n = new RewriteRuleTokenStream(adaptor, "token n", set56);
            	RewriteRuleTokenStream stream_l2 = new RewriteRuleTokenStream(adaptor, "token l2", IDENTIFIER59);
            	RewriteRuleTokenStream stream_l1 = new RewriteRuleTokenStream(adaptor, "token l1", IDENTIFIER57);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.GetNilNode();
            	{
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.GetNilNode();
            	    // Each card gets its own set-name root. Consecutive cards with the same set
            	    // name are not merged.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(stream_n.NextNode(), root_1);

            	    {
            	    CommonTree root_2 = (CommonTree)adaptor.GetNilNode();
            	    root_2 = (CommonTree)adaptor.BecomeRoot(stream_l1.NextNode(), root_2);

            	    adaptor.AddChild(root_2, stream_nv1.NextNode());

            	    adaptor.AddChild(root_1, root_2);
            	    }
            	    // The optional pair is emitted only when it was matched. Both streams are
            	    // non-empty together, since both tokens are matched as a unit.
            	    if ( stream_l2.HasNext() || stream_nv2.HasNext() )
            	    {
            	        {
            	        CommonTree root_2 = (CommonTree)adaptor.GetNilNode();
            	        root_2 = (CommonTree)adaptor.BecomeRoot(stream_l2.NextNode(), root_2);

            	        adaptor.AddChild(root_2, stream_nv2.NextNode());

            	        adaptor.AddChild(root_1, root_2);
            	        }

            	    }
            	    stream_l2.Reset();
            	    stream_nv2.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}


            	retval.Tree = root_0;retval.Tree = root_0;}

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "rhsdatacard"

    public class rhsdatacards_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "rhsdatacards"
    public FreeMPSParser.rhsdatacards_return rhsdatacards() // throws RecognitionException [1]
    {   
        // Collects one or more rhs cards while the next token is IDENTIFIER or RHSINDICATORCARD.
        // Any other token, normally an indicator of a later section or ENDATA, ends the loop.
        FreeMPSParser.rhsdatacards_return retval = new FreeMPSParser.rhsdatacards_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        FreeMPSParser.rhsdatacard_return rhsdatacard61 = default(FreeMPSParser.rhsdatacard_return);



        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	int cnt19 = 0;
            	bool loop19 = true;
            	do 
            	{
            	    int alt19 = 2;
            	    int LA19_0 = input.LA(1);

            	    // Only the card's first token is checked here. A malformed card is detected
            	    // inside rhsdatacard itself.
            	    if ( (LA19_0 == IDENTIFIER || LA19_0 == RHSINDICATORCARD) )
            	    {
            	        alt19 = 1;
            	    }


            	    switch (alt19) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_rhsdatacard_in_rhsdatacards267);
            			    	rhsdatacard61 = rhsdatacard();
            			    	state.followingStackPointer--;

            			    	adaptor.AddChild(root_0, rhsdatacard61.Tree);

            			    }
            			    break;

            			default:
            			    // An RHS section with no cards throws EarlyExitException below instead
            			    // of returning an empty list.
            			    if ( cnt19 >= 1 )
            			    {
            			        loop19 = false;
            			        break;
            			    }
            		        EarlyExitException eee19 =
            		            new EarlyExitException(10, input);
            		        throw eee19;
            	    }
            	    cnt19++;
            	} while (loop19);



            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "rhsdatacards"

    public class rowdatacard_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "rowdatacard"
    public FreeMPSParser.rowdatacard_return rowdatacard() // throws RecognitionException [1]
    {   
        // Parses one row declaration: a ROWTYPE token followed by the row name. It builds (ROWTYPE
        // name), for example "N COST" becomes (N COST).
        FreeMPSParser.rowdatacard_return retval = new FreeMPSParser.rowdatacard_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken ROWTYPE62 = null;
        IToken IDENTIFIER63 = null;

        CommonTree ROWTYPE62_tree=null;
        CommonTree IDENTIFIER63_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	ROWTYPE62=(IToken)Match(input,ROWTYPE,FOLLOW_ROWTYPE_in_rowdatacard232); 
            		ROWTYPE62_tree = (CommonTree)adaptor.Create(ROWTYPE62);
            		// The row type becomes the root so its name hangs beneath it. A consumer reads
            		// the type from the node and the name from its single child.
            		root_0 = (CommonTree)adaptor.BecomeRoot(ROWTYPE62_tree, root_0);


            	IDENTIFIER63=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_rowdatacard235); 
            		IDENTIFIER63_tree = (CommonTree)adaptor.Create(IDENTIFIER63);
            		adaptor.AddChild(root_0, IDENTIFIER63_tree);


            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "rowdatacard"

    public class rows_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "rows"
    public FreeMPSParser.rows_return rows() // throws RecognitionException [1]
    {   
        // Parses the ROWS section with the indicator as the root of every row declaration. For
        // example, with rows "N COST" and "L LIM1" the result is (ROWS (N COST) (L LIM1)).
        FreeMPSParser.rows_return retval = new FreeMPSParser.rows_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken ROWINDICATORCARD64 = null;
        FreeMPSParser.rowdatacard_return rowdatacard65 = default(FreeMPSParser.rowdatacard_return);

        CommonTree ROWINDICATORCARD64_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	ROWINDICATORCARD64=(IToken)Match(input,ROWINDICATORCARD,FOLLOW_ROWINDICATORCARD_in_rows113); 
            		ROWINDICATORCARD64_tree = (CommonTree)adaptor.Create(ROWINDICATORCARD64);
            		root_0 = (CommonTree)adaptor.BecomeRoot(ROWINDICATORCARD64_tree, root_0);


            	// At least one row is required. The loop runs while the next token is ROWTYPE, and
            	// ends at the COLUMNS indicator or any other token.
            	int cnt20 = 0;
            	bool loop20 = true;
            	do 
            	{
            	    int alt20 = 2;
            	    int LA20_0 = input.LA(1);

            	    if ( (LA20_0 == ROWTYPE) )
            	    {
            	        alt20 = 1;
            	    }


            	    switch (alt20) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_rowdatacard_in_rows117);
            			    	rowdatacard65 = rowdatacard();
            			    	state.followingStackPointer--;

            			    	// Each row declaration is a (ROWTYPE name) subtree and becomes a
            			    	// direct child of the ROWS indicator.
            			    	adaptor.AddChild(root_0, rowdatacard65.Tree);

            			    }
            			    break;

            			default:
            			    if ( cnt20 >= 1 )
            			    {
            			        loop20 = false;
            			        break;
            			    }
            		        EarlyExitException eee20 =
            		            new EarlyExitException(6, input);
            		        throw eee20;
            	    }
            	    cnt20++;
            	} while (loop20);



            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "rows"

    public class setdeclarationcard_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "setdeclarationcard"
    public FreeMPSParser.setdeclarationcard_return setdeclarationcard() // throws RecognitionException [1]
    {   
        // Parses the header line of one special ordered set: a SOSTYPE token, then an IDENTIFIER
        // or NUMERICALVALUE as its name. Only the SOSTYPE node is added to the tree. The name
        // token is consumed, but no node is created from it.
        FreeMPSParser.setdeclarationcard_return retval = new FreeMPSParser.setdeclarationcard_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken SOSTYPE66 = null;
        IToken set67 = null;

        CommonTree SOSTYPE66_tree=null;
        CommonTree set67_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	SOSTYPE66=(IToken)Match(input,SOSTYPE,FOLLOW_SOSTYPE_in_setdeclarationcard553); 
            		SOSTYPE66_tree = (CommonTree)adaptor.Create(SOSTYPE66);
            		adaptor.AddChild(root_0, SOSTYPE66_tree);


            	// LT(1) is read before the check so set67 holds the token that is about to be
            	// consumed.
            	set67=(IToken)input.LT(1);
            	// A set of two allowed token types is tested directly instead of with Match, so
            	// either an identifier or a number is accepted as the name.
            	if ( input.LA(1) == IDENTIFIER || input.LA(1) == NUMERICALVALUE ) 
            	{
            	    input.Consume();
            	    // Clearing errorRecovery after a successful match follows what Match does, so
            	    // a later mismatch is reported again rather than suppressed.
            	    state.errorRecovery = false;
            	}
            	else 
            	{
            	    // Any other token here raises a MismatchedSetException, with SOSTYPE already
            	    // consumed.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "setdeclarationcard"

    public class sos_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "sos"
    public FreeMPSParser.sos_return sos() // throws RecognitionException [1]
    {   
        // Parses the SOS section: the indicator, then one or more sets, each being a header line
        // followed by one or more member lines. Everything is laid out as one flat list after the
        // indicator, for example [SOS, S1type, A 1, B 2, S2type, C 1]. A consumer finds set
        // boundaries by the SOSTYPE nodes.
        FreeMPSParser.sos_return retval = new FreeMPSParser.sos_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken SOSINDICATORCARD68 = null;
        FreeMPSParser.setdeclarationcard_return setdeclarationcard69 = default(FreeMPSParser.setdeclarationcard_return);

        FreeMPSParser.memberdeclarationcard_return memberdeclarationcard70 = default(FreeMPSParser.memberdeclarationcard_return);

        CommonTree SOSINDICATORCARD68_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	SOSINDICATORCARD68=(IToken)Match(input,SOSINDICATORCARD,FOLLOW_SOSINDICATORCARD_in_sos198); 
            		SOSINDICATORCARD68_tree = (CommonTree)adaptor.Create(SOSINDICATORCARD68);
            		adaptor.AddChild(root_0, SOSINDICATORCARD68_tree);


            	// The outer loop repeats once per set header. It continues while the next token is
            	// SOSTYPE.
            	int cnt22 = 0;
            	bool loop22 = true;
            	do 
            	{
            	    int alt22 = 2;
            	    int LA22_0 = input.LA(1);

            	    if ( (LA22_0 == SOSTYPE) )
            	    {
            	        alt22 = 1;
            	    }


            	    switch (alt22) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_setdeclarationcard_in_sos201);
            			    	setdeclarationcard69 = setdeclarationcard();
            			    	state.followingStackPointer--;

            			    	// The header contributes only its SOSTYPE node, so the member
            			    	// pairs that follow are siblings of it, not its children.
            			    	adaptor.AddChild(root_0, setdeclarationcard69.Tree);
            			    	// The inner loop requires at least one member per set. It
            			    	// continues while IDENTIFIER is next, so the next SOSTYPE or the
            			    	// ENDATA indicator closes the current set.
            			    	int cnt21 = 0;
            			    	bool loop21 = true;
            			    	do 
            			    	{
            			    	    int alt21 = 2;
            			    	    int LA21_0 = input.LA(1);

            			    	    if ( (LA21_0 == IDENTIFIER) )
            			    	    {
            			    	        alt21 = 1;
            			    	    }


            			    	    switch (alt21) 
            			    		{
            			    			case 1 :
            			    			    {
            			    			    	PushFollow(FOLLOW_memberdeclarationcard_in_sos203);
            			    			    	memberdeclarationcard70 = memberdeclarationcard();
            			    			    	state.followingStackPointer--;

            			    			    	// Each member adds two sibling nodes, the name and
            			    			    	// then the value, to the section's list.
            			    			    	adaptor.AddChild(root_0, memberdeclarationcard70.Tree);

            			    			    }
            			    			    break;

            			    			default:
            			    			    // A set header with no member lines reaches the
            			    			    // EarlyExitException below.
            			    			    if ( cnt21 >= 1 )
            			    			    {
            			    			        loop21 = false;
            			    			        break;
            			    			    }
            			    		        EarlyExitException eee21 =
            			    		            new EarlyExitException(7, input);
            			    		        throw eee21;
            			    	    }
            			    	    cnt21++;
            			    	} while (loop21);



            			    }
            			    break;

            			default:
            			    // The SOS section needs at least one set. An indicator followed
            			    // directly by ENDATA fails here.
            			    if ( cnt22 >= 1 )
            			    {
            			        loop22 = false;
            			        break;
            			    }
            		        EarlyExitException eee22 =
            		            new EarlyExitException(8, input);
            		        throw eee22;
            	    }
            	    cnt22++;
            	} while (loop22);



            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "sos"

    public class startmarker_return : ParserRuleReturnScope
    {
        private CommonTree tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree) value; }
        }
    };

    // $ANTLR start "startmarker"
    public FreeMPSParser.startmarker_return startmarker() // throws RecognitionException [1]
    {   
        // Parses a group start marker: an optional SOSTYPE, the marker name, KEYWORDMARKER and
        // STARTMARKER. It returns the flat list [SOSTYPE?, name, STARTMARKER], which block spreads
        // into its own children.
        FreeMPSParser.startmarker_return retval = new FreeMPSParser.startmarker_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken SOSTYPE71 = null;
        IToken IDENTIFIER72 = null;
        IToken STARTMARKER74 = null;

        CommonTree SOSTYPE71_tree=null;
        CommonTree IDENTIFIER72_tree=null;
        CommonTree STARTMARKER74_tree=null;

        try 
    	{
            {
            	root_0 = (CommonTree)adaptor.GetNilNode();

            	// The leading SOSTYPE is optional. When present, it is kept as a node ahead of the
            	// marker name.
            	int alt23 = 2;
            	int LA23_0 = input.LA(1);

            	if ( (LA23_0 == SOSTYPE) )
            	{
            	    alt23 = 1;
            	}
            	switch (alt23) 
            	{
            	    case 1 :
            	        {
            	        	SOSTYPE71=(IToken)Match(input,SOSTYPE,FOLLOW_SOSTYPE_in_startmarker609); 
            	        		SOSTYPE71_tree = (CommonTree)adaptor.Create(SOSTYPE71);
            	        		adaptor.AddChild(root_0, SOSTYPE71_tree);


            	        }
            	        break;

            	}

            	// The marker name is kept in the tree, unlike in endmarker, so a group's name
            	// appears only at its start.
            	IDENTIFIER72=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_startmarker612); 
            		IDENTIFIER72_tree = (CommonTree)adaptor.Create(IDENTIFIER72);
            		adaptor.AddChild(root_0, IDENTIFIER72_tree);

            	// KEYWORDMARKER is matched and then dropped. Only the STARTMARKER node shows in
            	// the tree that this line was a marker.
            	Match(input,KEYWORDMARKER,FOLLOW_KEYWORDMARKER_in_startmarker614); 

            	// The STARTMARKER node opens the group. A consumer pairs it with the next
            	// unmatched ENDMARKER among the same parent's children.
            	STARTMARKER74=(IToken)Match(input,STARTMARKER,FOLLOW_STARTMARKER_in_startmarker617); 
            		STARTMARKER74_tree = (CommonTree)adaptor.Create(STARTMARKER74);
            		adaptor.AddChild(root_0, STARTMARKER74_tree);


            }

            retval.Stop = input.LT(-1);

            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
           catch (RecognitionException re)
           {
           	throw re;
           }
        return retval;
    }
    // $ANTLR end "startmarker"

    #region DFA

    private void InitializeCyclicDFAs()
    {
    }

    #endregion

    #region Follow sets
    /// <summary>
    /// Follow sets, named after the element they follow in each rule. Each is passed to Match or
    /// PushFollow, where the base parser consults it when it reports or recovers from a mismatched
    /// token. They are static and shared by all parser instances, so they must not be modified.
    /// </summary>
    public static readonly BitSet FOLLOW_startmarker_in_block587 = new BitSet(new ulong[]{0x20020ul});
    public static readonly BitSet FOLLOW_columndatacard_in_block590 = new BitSet(new ulong[]{0x20020ul});
    public static readonly BitSet FOLLOW_block_in_block594 = new BitSet(new ulong[]{0x20020ul});
    public static readonly BitSet FOLLOW_endmarker_in_block598 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_BOUNDSINDICATORCARD_in_bounds182 = new BitSet(new ulong[]{0x10000ul});
    public static readonly BitSet FOLLOW_boundsdatacards_in_bounds184 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_BOUNDKEY_in_boundsdatacard499 = new BitSet(new ulong[]{0x820ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_boundsdatacard504 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_BOUNDSINDICATORCARD_in_boundsdatacard510 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_boundsdatacard515 = new BitSet(new ulong[]{0x8002ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_boundsdatacard519 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_boundsdatacard_in_boundsdatacards296 = new BitSet(new ulong[]{0x10002ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_columndatacard313 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_columndatacard317 = new BitSet(new ulong[]{0x8000ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_columndatacard321 = new BitSet(new ulong[]{0x22ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_columndatacard326 = new BitSet(new ulong[]{0x8000ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_columndatacard330 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_columndatacard_in_columndatacards249 = new BitSet(new ulong[]{0x20022ul});
    public static readonly BitSet FOLLOW_block_in_columndatacards253 = new BitSet(new ulong[]{0x20022ul});
    public static readonly BitSet FOLLOW_COLUMNINDICATORCARD_in_columns133 = new BitSet(new ulong[]{0x20020ul});
    public static readonly BitSet FOLLOW_columndatacards_in_columns136 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_ENDATAINDICATORCARD_in_endata216 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_SOSTYPE_in_endmarker628 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_endmarker633 = new BitSet(new ulong[]{0x40000ul});
    public static readonly BitSet FOLLOW_KEYWORDMARKER_in_endmarker636 = new BitSet(new ulong[]{0x100000ul});
    public static readonly BitSet FOLLOW_ENDMARKER_in_endmarker639 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_memberdeclarationcard571 = new BitSet(new ulong[]{0x8000ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_memberdeclarationcard573 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_name_in_modell57 = new BitSet(new ulong[]{0x80ul});
    public static readonly BitSet FOLLOW_rows_in_modell59 = new BitSet(new ulong[]{0x100ul});
    public static readonly BitSet FOLLOW_columns_in_modell61 = new BitSet(new ulong[]{0x200ul});
    public static readonly BitSet FOLLOW_rhs_in_modell63 = new BitSet(new ulong[]{0x3C00ul});
    public static readonly BitSet FOLLOW_ranges_in_modell65 = new BitSet(new ulong[]{0x3C00ul});
    public static readonly BitSet FOLLOW_bounds_in_modell68 = new BitSet(new ulong[]{0x3C00ul});
    public static readonly BitSet FOLLOW_sos_in_modell71 = new BitSet(new ulong[]{0x3C00ul});
    public static readonly BitSet FOLLOW_endata_in_modell74 = new BitSet(new ulong[]{0x0ul});
    public static readonly BitSet FOLLOW_EOF_in_modell77 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_NAMEINDICATORCARD_in_name89 = new BitSet(new ulong[]{0x62ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_name93 = new BitSet(new ulong[]{0x42ul});
    public static readonly BitSet FOLLOW_KEYWORDFREE_in_name98 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_RANGESINDICATORCARD_in_ranges166 = new BitSet(new ulong[]{0x420ul});
    public static readonly BitSet FOLLOW_rangesdatacards_in_ranges168 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_rangesdatacard437 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_RANGESINDICATORCARD_in_rangesdatacard443 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_rangesdatacard448 = new BitSet(new ulong[]{0x8000ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_rangesdatacard452 = new BitSet(new ulong[]{0x22ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_rangesdatacard457 = new BitSet(new ulong[]{0x8000ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_rangesdatacard461 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_rangesdatacard_in_rangesdatacards282 = new BitSet(new ulong[]{0x422ul});
    public static readonly BitSet FOLLOW_RHSINDICATORCARD_in_rhs150 = new BitSet(new ulong[]{0x220ul});
    public static readonly BitSet FOLLOW_rhsdatacards_in_rhs152 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_rhsdatacard373 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_RHSINDICATORCARD_in_rhsdatacard379 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_rhsdatacard384 = new BitSet(new ulong[]{0x8000ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_rhsdatacard388 = new BitSet(new ulong[]{0x22ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_rhsdatacard393 = new BitSet(new ulong[]{0x8000ul});
    public static readonly BitSet FOLLOW_NUMERICALVALUE_in_rhsdatacard397 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_rhsdatacard_in_rhsdatacards267 = new BitSet(new ulong[]{0x222ul});
    public static readonly BitSet FOLLOW_ROWTYPE_in_rowdatacard232 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_rowdatacard235 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_ROWINDICATORCARD_in_rows113 = new BitSet(new ulong[]{0x4000ul});
    public static readonly BitSet FOLLOW_rowdatacard_in_rows117 = new BitSet(new ulong[]{0x4002ul});
    public static readonly BitSet FOLLOW_SOSTYPE_in_setdeclarationcard553 = new BitSet(new ulong[]{0x8020ul});
    public static readonly BitSet FOLLOW_set_in_setdeclarationcard555 = new BitSet(new ulong[]{0x2ul});
    public static readonly BitSet FOLLOW_SOSINDICATORCARD_in_sos198 = new BitSet(new ulong[]{0x20000ul});
    public static readonly BitSet FOLLOW_setdeclarationcard_in_sos201 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_memberdeclarationcard_in_sos203 = new BitSet(new ulong[]{0x20022ul});
    public static readonly BitSet FOLLOW_SOSTYPE_in_startmarker609 = new BitSet(new ulong[]{0x20ul});
    public static readonly BitSet FOLLOW_IDENTIFIER_in_startmarker612 = new BitSet(new ulong[]{0x40000ul});
    public static readonly BitSet FOLLOW_KEYWORDMARKER_in_startmarker614 = new BitSet(new ulong[]{0x80000ul});
    public static readonly BitSet FOLLOW_STARTMARKER_in_startmarker617 = new BitSet(new ulong[]{0x2ul});
    #endregion

}
}
